namespace Brimeto.Sally.PcsTest
{
    /// <summary>
    /// Uint I2C channel selector, with OnBoard as 0 and the two external channels as 1 and 2.
    /// </summary>
    public enum I2cChannel : uint
    {
        OnBoard = 0,
        External1,
        External2
    }
}
