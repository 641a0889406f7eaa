/*
 * Enumerates two zoom modes, Incremental and Variable, as plain values.
 */
namespace Brimeto.Brasatec.Interfaces.Vision.Image
{
    public enum ZoomType
    {
        Incremental,
        Variable
    }
}
