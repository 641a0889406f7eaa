namespace Brimeto.Brasatec.Interfaces.Power
{
    public interface IInternalBattery : IBattery
    {
    }
}
