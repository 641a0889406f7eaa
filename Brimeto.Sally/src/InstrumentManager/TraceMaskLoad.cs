namespace Brimeto.Sally.InstrumentManager
{
    /// <summary>
    /// Uint trace mask whose only member sets bit 0x00000001.
    /// </summary>
    public enum TraceMaskLoad : uint
    {
        CpuAndRamLoad = 0x00000001
    }
}
