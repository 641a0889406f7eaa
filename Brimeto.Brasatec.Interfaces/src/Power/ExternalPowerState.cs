namespace Brimeto.Brasatec.Interfaces.Power
{
    public enum ExternalPowerState
    {
        NotAvailable,
        Available,
        Disconnected,
        Connected
    }
}
