/*
 * A debug procedure that, when executed, turns on the sensor wrapper's simulated busy state by
 * passing true; the output writer goes unused, and the release procedure's call with false
 * reverses it.
 */
using Brimeto.Brasatec.DriverCommon.Interfaces.Debug;
using Brimeto.Brasatec.Interfaces.Debug;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation.DebugProcedures
{
  /// <summary>
  /// Occupies the sensor
  /// </summary>
  class OccupySensorProcedure : DebugProcedure
  {
    private readonly TSServerSensorBase _sensor;

    public OccupySensorProcedure(TSServerSensorBase sensor) : base("Occupy Sensor", "Sets the sensor in 'busy' mode.")
    {
      _sensor = sensor;
    }

    public override void Execute(IDebugOutputWriter outputWriter)
    {
      // The flag stays set after Execute returns, until something passes false to SetSimulateBusy.
      _sensor.Wrapper.SetSimulateBusy(true);
    }
  }
}
