namespace Brimeto.Brasatec.Interfaces.Utilities.Types
{
    /// <summary>
    /// 
    /// </summary>
    public enum FrameType
    {
        /// <summary>
        /// Rectangle that extends past 270 degree swing (leading edge swing angle is not greater than the trailing edge swing angle)
        ///  (Horizontal/Vertical)
        /// </summary>
        Rectangular,
        /// <summary>
        /// Rectangle that is contrained between 270 degree swing (same as Rectangular except it is horizontally
        /// complementary)
        /// </summary>
        RectangularHorizontalComplementary,
        /// <summary>
        /// Array of discrete (horiztonal,vertical) points.
        /// </summary>
        Polygonal,
        /// <summary>
        /// 360 degree swing, +/- 90 degrees from zenith (Ring with 180 degree VA which starts and ends at zenith)
        /// </summary>
        Full,
        /// <summary>
        /// 360 degree horizontal complementary, VA-start to VA-stop
        /// </summary>
        Ring,
        /// <summary>
        /// Single vertical angle area from zenith starrt to VA-stop
        /// </summary>
        Dome,
        /// <summary>
        /// Single vertical angle sweep area from VA-start to VA-stop
        /// </summary>
        Planar,
        // Names the driver uses; an alias names the member above with the same value.
        SensorHaVaFrame,
        SensorPolygonFrame,
        RectangularComplementary = RectangularHorizontalComplementary,
        HaVaFrame = Rectangular
    }
}
