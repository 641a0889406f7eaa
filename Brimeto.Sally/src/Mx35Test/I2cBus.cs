/*
 * Uint I2C bus selector: the on-board bus is 0 and the two external buses are 1 and 2.
 */
namespace Brimeto.Sally.Mx35Test
{
    public enum I2cBus : uint
    {
        I2cOnBoard = 0,
        I2cExternal1,
        I2cExternal2
    }
}
