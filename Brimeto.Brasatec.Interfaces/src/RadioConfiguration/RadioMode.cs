namespace Brimeto.Brasatec.Interfaces.RadioConfiguration
{
    public enum RadioMode
    {
        Floating,
        Startup
    }
}
