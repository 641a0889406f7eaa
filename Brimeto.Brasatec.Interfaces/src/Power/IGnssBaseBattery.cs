namespace Brimeto.Brasatec.Interfaces.Power
{
    public interface IGnssBaseBattery : IBattery
    {
    }
}
