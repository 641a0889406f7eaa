namespace Brimeto.Brasatec.Interfaces.StartupConfiguration
{
    public interface IBrasatecStartupConfiguration : IBrasatecInterface
    {
    }
}
