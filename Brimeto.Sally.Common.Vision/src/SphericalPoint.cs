namespace Brimeto.Sally.Common.Vision
{
    //---------------------------------------------------------------------

    /// <summary>
    /// A point in the Instrument's spherical space, expressed as Horizontal and Vertical Angles
    /// along with the Distance for a complete spherical triple.
    /// </summary>
    public class SphericalPoint
    {
        //---------------------------------------------------------------------

        /// <summary>
        /// Horizontal (Azimuth) angle in radians
        /// </summary>
        public double HA { get; set; }

        //---------------------------------------------------------------------

        /// <summary>
        /// Vertical angle in radians (theRelative to the horizontal plane of the Instrument)
        /// Above the horizon is positive
        /// </summary>
        public double VA { get; set; }

        //---------------------------------------------------------------------

        /// <summary>
        /// Distance i Meters
        /// </summary>
        public double Dist { get; set; }

        //---------------------------------------------------------------------
    }

    //---------------------------------------------------------------------
}
