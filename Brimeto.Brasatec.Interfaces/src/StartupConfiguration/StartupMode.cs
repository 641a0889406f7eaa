namespace Brimeto.Brasatec.Interfaces.StartupConfiguration
{
    /// <summary>
    /// The mode the instrument starts in after power-up.
    /// </summary>
    public enum StartupMode
    {
        Survey,
        Monitoring,
        AutoSearch
    }
}
