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

        Initialized,
        // Names the driver uses; an alias names the member above with the same value.
        Uninitialized = NotInitializable,
        Pinpoint = Initializable,
        Converged = Initialized
    }
}
