using System;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
  /// <summary>
  ///   New tracking observations has arrived.
  /// </summary>
  public class TrackingObservationsEventArgs : EventArgs
  {
  private readonly IObservationContainer measurement;
  private readonly InvalidTrackingObservationsException exception;
    /// <summary>
    /// Initializes a new instance of the <see cref="TrackingObservationsEventArgs"/> class.
    /// </summary>
    /// <param name="exception">The <see cref="InvalidTrackingObservationsException"/>.</param>
    /// <exception cref="System.ArgumentNullException"><paramref name="measurement"/> is null.</exception>
    public TrackingObservationsEventArgs(IObservationContainer measurement, InvalidTrackingObservationsException exception)
    {
      if (measurement == null)
      {
        throw new ArgumentNullException("Measurement");
      }
      this.measurement = measurement;
      this.exception = exception;
    }

    /// <summary>
    ///   Gets the found observation.
    /// </summary>
    /// <returns>The found observation.</returns>
    public IObservationContainer GetMeasurement()
    {
      // Rethrows the stored exception each time this is called, so callers must handle
      // InvalidTrackingObservationsException. The measurement itself stays available through the
      // exception's Measurement property.
      if (this.exception != null)
      {
        throw this.exception;
      }
      return this.measurement;
    }
  }
}
