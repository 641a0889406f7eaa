/*
 * A debug procedure that, when executed, clears the sensor wrapper's simulated busy state by
 * passing false, reversing the occupy procedure's true; the output writer goes unused.
 */
using Brimeto.Brasatec.DriverCommon.Interfaces.Debug;
using Brimeto.Brasatec.Interfaces.Debug;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation.DebugProcedures
{
  /// <summary>
  /// Releases the sensor
  /// </summary>
  class ReleaseSensorProcedure : DebugProcedure
  {
    private readonly TSServerSensorBase _sensor;

    public ReleaseSensorProcedure(TSServerSensorBase sensor) : base ("Release Sensor", "Releases the sensor from the 'busy' mode.")
    {
      this._sensor = sensor;
    }

    public override void Execute(IDebugOutputWriter outputWriter)
    {
      _sensor.Wrapper.SetSimulateBusy(false);
    }
  }
}
