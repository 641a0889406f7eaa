namespace Brimeto.Brasatec.Interfaces
{
    public interface IBrasatecTemperature : IBrasatecInterface
    {
        double GetTemperature();
    }
}
