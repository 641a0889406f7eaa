using Brimeto.Brasatec.Interfaces.Utilities.Point;
using Brimeto.Brasatec.Interfaces.Utilities.Color;

namespace Brimeto.Brasatec.Interfaces.Scanner.Points
{
    /// <summary>
    /// Class holding a point with Cartesian coordinates, luminance and RGB color
    /// </summary>
    public class Cartesian3DPointLuminanceRgb : Cartesian3DPointAndLuminance 
            , IRGBColorModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Cartesian3DPointLuminanceRgb"/> class.
        /// </summary>
        /// <param name="x">X coordinate [meter]</param>
        /// <param name="y">Y coordinate [meter]</param>
        /// <param name="z">Z coordinate [meter]</param>
        /// <param name="luminance">Luminance [0 - 255]</param>
        /// <param name="red">Point red color [0 - 255]</param>
        /// <param name="green">Point green color [0 - 255]</param>
        /// <param name="blue">Point blue color [0 - 255]</param>
        public Cartesian3DPointLuminanceRgb(double x, double y, double z, byte luminance,
                                            byte red, byte green, byte blue)
            : base(x, y, z, luminance)
        {
            // Colour channels are bytes, so 0 to 255 is guaranteed by the type. Unlike Luminance,
            // these setters are public and the values can change after construction.
            this.Red = red;
            this.Green = green;
            this.Blue = blue;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Cartesian3DPointLuminanceRgb"/> class.
        /// </summary>
        /// <param name="coordinates">X, Y, Z coordinates [meter]</param>
        /// <param name="luminance">Luminance [0 - 255]</param>
        /// <param name="color">Point red, green, blue color [0 - 255]</param>
        public Cartesian3DPointLuminanceRgb(ICartesian3DPoint coordinates , byte luminance 
                                           , IRGBColorModel color)
            : base(coordinates, luminance)
        {
            // A null colour throws NullReferenceException here, not ArgumentNullException, since
            // it is dereferenced without a check. Channels are copied one by one, so later edits
            // to the source colour do not reach this point.
            this.Red = color.Red;
            this.Green = color.Green;
            this.Blue = color.Blue;
        }

        #region IRGBColorModel members

        /// <summary>
        /// Gets the red color of the point.
        /// </summary>
        /// <value>
        /// Point red color [0 - 255]
        /// </value>
        public byte Red { get; set; }

        /// <summary>
        /// Gets the green color of the point.
        /// </summary>
        /// <value>
        /// Point green color [0 - 255]
        /// </value>
        public byte Green { get; set; }

        /// <summary>
        /// Gets the blue color of the point.
        /// </summary>
        /// <value>
        /// Point blue color [0 - 255]
        /// </value>
        public byte Blue { get; set; }

        #endregion //IRGBColorModel members
    }
}
