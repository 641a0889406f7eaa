/*
 * Carries a measurement state to event handlers. The constructor writes the state once through the
 * private setter, so handlers can read it but not change it.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
  public class MeasurementStateChangedEventArgs : EventArgs
  {
  private MeasurementState measurementState;
    public MeasurementStateChangedEventArgs(MeasurementState measurementstate)
    {
      MeasurementState = measurementstate;
    }

    /// <summary>
    ///   Gets the current state of the measurement.
    /// </summary>
    public MeasurementState MeasurementState
    {
      get
      {
        return this.measurementState;
      }
      private set
      {
        this.measurementState = value;
      }
    }
  }
}
