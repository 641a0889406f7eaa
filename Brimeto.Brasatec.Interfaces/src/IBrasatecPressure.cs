namespace Brimeto.Brasatec.Interfaces
{
    public interface IBrasatecPressure : IBrasatecInterface
    {
        double GetPressure();
    }
}
