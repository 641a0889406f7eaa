namespace Brimeto.Brasatec.Interfaces.Scanner.Points
{
    /// <summary>
    /// The supported scan data formats
    /// </summary>
    public enum PointFormatType
    {
        /// <summary>
        /// Gets or sets the format "Cartesian coordinates" (X, Y, Z)
        /// </summary>
        CartesianCoordinates,
        /// <summary>
        /// Gets or sets the format "Cartesian coordinates with luminance" (X, Y, Z, Lum)
        /// </summary>
        CartesianCoordinatesAndLuminance,
        /// <summary>
        /// Gets or sets the format "Cartesian coordinates with luminance RGB" (X, Y, Z, Lum, R , G , B)
        /// </summary>
        CartesianCoordinatesLuminanceRGB
    }
}
