namespace Brimeto.Sally.PcsTest
{
    /// <summary>
    /// Uint burst switch, with BurstDisable as 0 and BurstEnable as 1.
    /// </summary>
    public enum MadBurstMode : uint
    {
        BurstDisable = 0,
        BurstEnable
    }
}
