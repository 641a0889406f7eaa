/*
 * Uint signal check results, with Ok at 1 and the four other codes at 2 to 5.
 */
namespace Brimeto.Sally.Mx35Test
{
    public enum OseSignalStatus : uint
    {
        Ok = 1,
        MissingEndmark,
        AdminBlockFaulty,
        WildPointerInside,
        WildPointerOutside
    }
}
