/*
 * Battery kind for a GNSS base. All validation comes from BatteryPowerSource.
 */
using Brimeto.Brasatec.Interfaces.Power;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Power
{
  public class GnssBaseBattery : BatteryPowerSource, IGnssBaseBattery
  {
    public GnssBaseBattery(string name, int level, BatteryChargingState chargingState, BatteryState state)
      : base(name, level, chargingState, state)
    {
    }
  }
}
