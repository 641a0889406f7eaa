namespace Brimeto.Brasatec.Interfaces.Power
{
    public interface IExternalPower : IPowerSource
    {
        ExternalPowerState State { get; }
    }
}
