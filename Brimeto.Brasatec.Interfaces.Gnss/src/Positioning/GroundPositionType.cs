/*
 * How a ground position was derived. Init is 0 and the default.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    public enum GroundPositionType
    {
        Init,
        ReducedAntennaHeight,
        TiltedMeasurement
    }
}
