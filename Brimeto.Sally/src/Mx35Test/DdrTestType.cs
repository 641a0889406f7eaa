/*
 * Uint DDR test size selector, with Small as 0 and Big as 1.
 */
namespace Brimeto.Sally.Mx35Test
{
    public enum DdrTestType : uint
    {
        Small,
        Big
    }
}
