/*
 * Uint resolution codes 1 to 3 that match the names and values of the byte enum in
 * InstrumentManager.
 */
namespace Brimeto.Sally.Panorama
{
    public enum PanoramaResolution : uint
    {
        Res04Millirad = 1,
        Res009Millirad,
        Res002Millirad
    }
}
