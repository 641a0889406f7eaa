namespace Brimeto.Brasatec.Interfaces.Scanner
{
    /// <summary>
    /// Scanning state
    /// </summary>
    public enum ScanState
    {
        /// <summary>
        /// Scanner is idle
        /// </summary>
        Idle,
        /// <summary>
        /// Scanner is starting
        /// </summary>
        Starting,
        /// <summary>
        /// Scanner is running
        /// </summary>
        Running,
        /// <summary>
        /// Scanner is processing
        /// </summary>
        PostProcessing,
        /// <summary>
        /// Scanner is suspending
        /// </summary>
        Suspending,
        /// <summary>
        /// Scanner is suspended
        /// </summary>
        Suspended,
        /// <summary>
        /// Scanner is resuming
        /// </summary>
        Resuming,
        /// <summary>
        /// Scanner is stopping
        /// </summary>
        Stopping
    }
}
