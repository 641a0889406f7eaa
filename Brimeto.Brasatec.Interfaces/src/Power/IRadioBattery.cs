namespace Brimeto.Brasatec.Interfaces.Power
{
    public interface IRadioBattery : IBattery
    {
    }
}
