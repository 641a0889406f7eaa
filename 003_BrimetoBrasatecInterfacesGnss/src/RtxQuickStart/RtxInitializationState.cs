namespace Brimeto.Brasatec.Interfaces.Gnss.RtxQuickStart
{
    /// <summary>
    /// Quick-start states, in order of progress.
    /// </summary>
    public enum RtxInitializationState
    {
        NotInitializable,

        Initializable,

        Initializing,

        Initialized
    }
}
