/*
 * Radio battery kind. All validation comes from BatteryPowerSource.
 */
using Brimeto.Brasatec.Interfaces.Power;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Power
{
  public class RadioBattery : BatteryPowerSource, IRadioBattery
  {
    public RadioBattery(string name, int level, BatteryChargingState chargingState, BatteryState state)
      : base(name, level, chargingState, state)
    {
    }
  }
}
