/*
 * Uint application type codes, with Unknown as 0, Edm as 1 and Pcs as 2.
 */
namespace Brimeto.Sally.Mx35
{
    public enum ApplicationType : uint
    {
        Unknown = 0,
        Edm = 1,
        Pcs = 2
    }
}
