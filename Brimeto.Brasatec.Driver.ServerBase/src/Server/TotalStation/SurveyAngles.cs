using System;

namespace Brimeto.Brasatec.Driver.ServerBase.Server.TotalStation
{
    /// <summary>
    /// Helper methods to handle Survey angles.
    /// </summary>
    public class SurveyAngles
    {
        /// <summary>
        /// One full turn in radians, used to wrap angles into 0 to 2π and for degree conversion.
        /// </summary>
        public const double TwoPi = 2d*Math.PI;

        /// <summary>
        /// Converts a cartesian 3D Cartesian point into polar coordinates.
        /// 
        /// Note: The implementation is done for BrasaTec specific needs only in
        ///      - server side code context.
        ///      - making use of spherical coordinate system where centre of
        ///        Cartesian system corresponds to the origin.
        /// </summary>
        /// <param name="x"> x-co-ordinate of a 3D Cartesian point </param>
        /// <param name="y"> y-co-ordinate of a 3D Cartesian point </param>
        /// <param name="z"> z-co-ordinate of a 3D Cartesian point </param>
        /// <param name="ha"> radian horizontal angle from y-axis </param>
        /// <param name="va"> radian vertical angle from z axis </param>
        /// <param name="sd"> slope distance </param>
        public static void PointToAngles(double x, double y, double z, out double ha, out double va, out double sd)
        {
            ha = 0;
            va = 0;
            sd = Math.Sqrt(x * x + y * y + z * z);
            // A point at the origin has no direction, so both angles stay 0 instead of dividing by
            // a zero distance in Acos.
            if (Math.Abs(sd) < 1.0e-12)
            {
                sd = 0;
                return;
            }
            
            // Atan2 arrives at result measurement in all the 4 quadrants x<0,y>0;x>0,y>0;x<0, y<0 and x>0, y<0

            ha = x==0 && y==0 ? 0 :  Math.PI/2 - Math.Atan2(y,x);
            // The subtraction can fall as low as -π/2 (for example at (-1, -1) it is -π/4), so
            // adding a full turn keeps ha within [0, 2π).
            if (ha < 0)
            {
                ha += TwoPi;
            }
            // Zenith angle: 0 straight up, π/2 level, π straight down. Here sd is non-zero, so the
            // ratio stays within [-1, 1] up to rounding.
            va = Math.Acos(z / sd);
        }

        /// <summary>
        /// Converts a polar coordinate values into Cartesian 3D point.
        /// </summary>
        /// <param name="ha"> radian horizontal angle from y-axis </param>
        /// <param name="va"> radian vertical angle from z axis </param>
        /// <param name="sd"> slope distance </param>
        /// <param name="x"> x-co-ordinate of a 3D Cartesian point </param>
        /// <param name="y"> y-co-ordinate of a 3D Cartesian point </param>
        /// <param name="z"> z-co-ordinate of a 3D Cartesian point </param>
        /// <remarks>
        /// The implementation is done for BrasaTec specific needs only in
        /// - server side code context.
        /// - making use of spherical coordinate system where centre of
        /// Cartesian system corresponds to the origin.
        /// </remarks>
        public static void AnglesToPoint(double ha, double va, double sd, out double x, out double y, out double z)
        {
            // Inverse of PointToAngles: sin(ha) goes to x and cos(ha) to y because ha is measured
            // from +y. Example: ha = π/2, va = π/2, sd = 2 gives (2, 0, 0).
            x = sd * Math.Sin(va) * Math.Sin(ha);
            y = sd * Math.Sin(va) * Math.Cos(ha);
            z = sd * Math.Cos(va);
        }

        /// <summary>
        /// Convert angle from radian to degree.
        /// </summary>
        /// <param name="radian"></param>
        /// <returns> angle in degrees </returns>
        public static double ToDegree(double radian)
        {
            // Example: π gives 180.
            return radian * 360 / TwoPi;
        }

        /// <summary>
        /// Convert angle from degree to radian.
        /// </summary>
        /// <param name="degree"></param>
        /// <returns> angle in radian </returns>
        public static double ToRadian(double degree)
        {
            // Example: 90 gives π/2.
            return degree * TwoPi / 360;
        }
    }
}
