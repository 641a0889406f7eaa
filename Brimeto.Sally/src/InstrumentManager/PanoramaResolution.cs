/*
 * Byte panorama resolution codes, numbered 1 to 3 in declaration order.
 */
namespace Brimeto.Sally.InstrumentManager
{
    public enum PanoramaResolution : byte
    {
        Res04Millirad = 1,
        Res009Millirad,
        Res002Millirad
    }
}
