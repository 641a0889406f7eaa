namespace Brimeto.Brasatec.Interfaces.Power
{
    public enum BatteryState
    {
        Ok,
        Normal,
        Low,
        VeryLow,
        Critical,
        Empty,
        Fail,
        NotAvailable
    }
}
