/*
 * Uint validity flag for a magic ID, with NotValid as 0 and Valid as 1.
 */
namespace Brimeto.Sally.Mx35
{
    public enum MagicIdDescription : uint
    {
        NotValid = 0,
        Valid
    }
}
