using System;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
  /// <summary>
  /// Provides the observation container on idle data event.
  /// </summary>
  public class IdleDataChangedEventArgs : EventArgs
  {
  private readonly IObservationContainer observationContainer;
    /// <summary>
    /// Initializes a new instance of the <see cref="IdleDataChangedEventArgs"/> class.
    /// </summary>
    /// <param name="observationContainer">The observation container.</param>
    /// <exception cref="System.ArgumentNullException"><paramref name="observationContainer"/> is null.</exception>
    public IdleDataChangedEventArgs(IObservationContainer observationContainer)
    {
      // Fails at construction so that handlers never see a missing container.
      if (observationContainer == null)
      {
        throw new ArgumentNullException("observationContainer");
      }
      this.observationContainer = observationContainer;
    }

    /// <summary>
    /// Gets the idle data observation container.
    /// </summary>
    /// <returns>
    /// The background observation container.
    /// </returns>
    public IObservationContainer GetObservationContainer()
    {
      return this.observationContainer;
    }
  }
}
