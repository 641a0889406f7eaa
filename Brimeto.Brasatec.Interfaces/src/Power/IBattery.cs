namespace Brimeto.Brasatec.Interfaces.Power
{
    public interface IBattery : IPowerSource
    {
        int Level { get; }

        BatteryState State { get; }

        BatteryChargingState ChargingState { get; }
    }
}
