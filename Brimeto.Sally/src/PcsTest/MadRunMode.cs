namespace Brimeto.Sally.PcsTest
{
    /// <summary>
    /// Uint run mode, with CcdSynced as 0 and FreeRun as 1.
    /// </summary>
    public enum MadRunMode : uint
    {
        CcdSynced = 0,
        FreeRun
    }
}
