/*
 * Byte panorama function IDs numbered 1 to 7 in declaration order, so reordering the members
 * changes their values.
 */
namespace Brimeto.Sally.Panorama
{
    public enum FunctionId : byte
    {
        StartPanoramaRectangularFrame = 1,
        StartPanoramaPolygonalFrame,
        StopPanorama,
        EstimatePanoramaRectangularFrame,
        EstimatePanoramaPolygonalFrame,
        StartPanoramaPlanarFrame,
        EstimatePanoramaPlanarFrame
    }
}
