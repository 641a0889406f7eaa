namespace Brimeto.Brasatec.Interfaces.Power
{
    public enum BatteryChargingState
    {
        NotCharging,
        Charging
    }
}
