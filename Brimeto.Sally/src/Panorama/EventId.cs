/*
 * Byte panorama event IDs, with PanoramaUpdate as 1 and PanoramaComplete as 2.
 */
namespace Brimeto.Sally.Panorama
{
    public enum EventId : byte
    {
        PanoramaUpdate = 1,
        PanoramaComplete
    }
}
