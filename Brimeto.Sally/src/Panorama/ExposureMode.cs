/*
 * Uint exposure mode, with Auto as 0 and Fixed as 1.
 */
namespace Brimeto.Sally.Panorama
{
    public enum ExposureMode : uint
    {
        Auto = 0,
        Fixed
    }
}
