using Brimeto.Brasatec.Interfaces.Utilities.Color;
using Brimeto.Brasatec.Interfaces.Utilities.Point;

namespace Brimeto.Brasatec.Interfaces.Scanner.Points
{
    /// <summary>
    /// Class holding a point with Cartesian coordinates and luminance
    /// </summary>
    public class Cartesian3DPointAndLuminance : Cartesian3DPoint, IOneByteLuminance
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Cartesian3DPointAndLuminance"/> class.
        /// </summary>
        /// <param name="x">X coordinate [meter]</param>
        /// <param name="y">Y coordinate [meter]</param>
        /// <param name="z">Z coordinate [meter]</param>
        /// <param name="luminance">Luminance [0 - 255]</param>
        public Cartesian3DPointAndLuminance(double x, double y, double z, byte luminance)
            : base(x, y, z)
        {
            // A byte already confines luminance to 0 to 255, so no range check is needed; the
            // private setter keeps it fixed after construction.
            this.Luminance = luminance;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Cartesian3DPointAndLuminance"/> class.
        /// </summary>
        /// <param name="coordinates">X, Y, Z coordinates [meter]</param>
        /// <param name="luminance">Luminance [0 - 255]</param>
        public Cartesian3DPointAndLuminance(ICartesian3DPoint coordinates, byte luminance)
            : base(coordinates)
        {
            // The coordinates are handed to the base constructor; whether they are copied or
            // referenced is decided there, while luminance is stored here by value.
            this.Luminance = luminance;
        }

        /// <summary>
        /// Gets the luminance
        /// </summary>
        /// <value>
        /// Luminance [0 - 255]
        /// </value>
        public byte Luminance { get; private set; }
    }
}
