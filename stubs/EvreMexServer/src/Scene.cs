// Stand-in for the native EvreMex device server, written from the calls 016 (DriverServerBase) makes.
// A plain stand-in that lets the project's code run, not a rebuild of the device.
using System;

namespace EvreMex
{
    /// <summary>
    /// What the simulated total station sees, in metres in a frame centred on its trunnion axis
    /// (x east, y north, z up, horizontal angle clockwise from north, vertical angle from the
    /// zenith): one prism on a pole, the ground below the instrument and a courtyard wall around it.
    /// </summary>
    internal sealed class Scene
    {
        /// <summary>Prism position.</summary>
        public double PrismX = 18.0, PrismY = 24.0, PrismZ = 0.5;

        /// <summary>Height of the trunnion axis above the ground.</summary>
        public double InstrumentHeight = 1.55;

        /// <summary>Radius and height of the wall around the instrument.</summary>
        public double WallRadius = 40.0, WallHeight = 12.0;

        /// <summary>A line of sight closer than this to the prism centre hits the prism.</summary>
        public double PrismRadius = 0.05;

        public double PrismDistance
        {
            get { return Math.Sqrt(PrismX * PrismX + PrismY * PrismY + PrismZ * PrismZ); }
        }

        public double PrismHz
        {
            get { return Angles.Normalize(Math.Atan2(PrismX, PrismY)); }
        }

        public double PrismV
        {
            get { return Math.Acos(PrismZ / PrismDistance); }
        }

        /// <summary>
        /// Angle between the line of sight (hz, v) and the direction to the prism.
        /// </summary>
        public double AngleToPrism(double hz, double v)
        {
            double[] d = Angles.Direction(hz, v);
            double cos = (d[0] * PrismX + d[1] * PrismY + d[2] * PrismZ) / PrismDistance;
            return Math.Acos(Math.Max(-1.0, Math.Min(1.0, cos)));
        }

        public bool HitsPrism(double hz, double v)
        {
            return Math.Sin(AngleToPrism(hz, v)) * PrismDistance < PrismRadius;
        }

        /// <summary>
        /// Slope distance to the first surface on the line of sight (prism, ground or wall); NaN
        /// when the line of sight passes above the wall.
        /// </summary>
        public double SurfaceDistance(double hz, double v)
        {
            if (HitsPrism(hz, v))
            {
                return PrismDistance;
            }

            double[] d = Angles.Direction(hz, v);
            double best = double.NaN;
            if (d[2] < 0)
            {
                best = -InstrumentHeight / d[2];
            }

            double horizontal = Math.Sqrt(d[0] * d[0] + d[1] * d[1]);
            if (horizontal > 1e-12)
            {
                double t = WallRadius / horizontal;
                if (t * d[2] <= WallHeight - InstrumentHeight && (double.IsNaN(best) || t < best))
                {
                    best = t;
                }
            }

            return best;
        }
    }

    internal static class Angles
    {
        public const double FullCircle = 2 * Math.PI;

        public static double Normalize(double angle)
        {
            angle %= FullCircle;
            return angle < 0 ? angle + FullCircle : angle;
        }

        /// <summary>
        /// Unit vector of the line of sight; a face 2 reading (hz + π, 2π − v) gives the same one.
        /// </summary>
        public static double[] Direction(double hz, double v)
        {
            return new[] { Math.Sin(v) * Math.Sin(hz), Math.Sin(v) * Math.Cos(hz), Math.Cos(v) };
        }
    }
}
