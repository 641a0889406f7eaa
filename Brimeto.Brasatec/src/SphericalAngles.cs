/*
 * Holds a horizontal and a vertical angle in radians, both kept within [0, 2π) by
 * GetNormalizedRadianAngle. Empty is the value whose angles are both NaN; equality treats two
 * empty values as equal even though NaN never equals NaN. Add and the constructor both pass their
 * input through the same normalization. InsideVerticalAngleLimits tests a normalized angle against
 * two inclusive ranges, F1 and F2.
 */
using System;

namespace Brimeto.Brasatec
{
    public struct SphericalAngles : IComparable<SphericalAngles>, IEquatable<SphericalAngles>
    {
        /// <summary>
        /// NaN stays NaN through normalization, because the negative test fails and NaN % x is NaN.
        /// </summary>
        public static readonly SphericalAngles Empty = new SphericalAngles(double.NaN, double.NaN);

        public SphericalAngles(double horizontalAngle, double verticalAngle) : this()
        {
            HorizontalAngle = GetNormalizedRadianAngle(horizontalAngle);
            VerticalAngle = GetNormalizedRadianAngle(verticalAngle);
        }

        public double HorizontalAngle { get; private set; }

        public double VerticalAngle { get; private set; }

        public bool IsEmpty => double.IsNaN(HorizontalAngle) && double.IsNaN(VerticalAngle);

        public static bool operator ==(SphericalAngles a, SphericalAngles b)
        {
            return a.Equals(b);
        }

        public static bool operator !=(SphericalAngles a, SphericalAngles b)
        {
            return !(a == b);
        }

        public static SphericalAngles Add(SphericalAngles angles, double horizontalAngle, double verticalAngle)
        {
            // The sums are normalized again by the constructor. For example, horizontal 6.0 + 1.0
            // = 7.0 becomes about 0.717.
            return new SphericalAngles(angles.HorizontalAngle + horizontalAngle, angles.VerticalAngle + verticalAngle);
        }

        [Obsolete]
        public static bool InsideVerticalAngleLimits(double verticalAngle, double verticalAngleMinLimitF1, double verticalAngleMaxLimitF1)
        {
            // F2 mirrors F1 around 2π. Limits 0.5 and 1.0 give F2 = [2π - 1.0, 2π - 0.5].
            return InsideVerticalAngleLimits(verticalAngle, verticalAngleMinLimitF1, verticalAngleMaxLimitF1, 2 * Math.PI - verticalAngleMaxLimitF1, 2 * Math.PI - verticalAngleMinLimitF1);
        }

        public static bool InsideVerticalAngleLimits(double verticalAngle, double verticalAngleMinLimitF1, double verticalAngleMaxLimitF1,
                                                 double verticalAngleMinLimitF2, double verticalAngleMaxLimitF2)
        {
            var normalizedAngle = GetNormalizedRadianAngle(verticalAngle);
            if (normalizedAngle <= verticalAngleMaxLimitF1 && normalizedAngle >= verticalAngleMinLimitF1 ||
                normalizedAngle >= verticalAngleMinLimitF2 && normalizedAngle <= verticalAngleMaxLimitF2)
            {
                return true;
            }
            return false;
        }

        public int CompareTo(SphericalAngles other)
        {
            // The greater test runs first, so either component being larger wins. Comparing (1, 3)
            // with (2, 1) returns 1.
            if (HorizontalAngle > other.HorizontalAngle || VerticalAngle > other.VerticalAngle)
            {
                return 1;
            }
            if (HorizontalAngle < other.HorizontalAngle || VerticalAngle < other.VerticalAngle)
            {
                return -1;
            }
            return 0;
        }

        public bool Equals(SphericalAngles other)
        {
            // This branch is needed because the comparison below is false for NaN components.
            if (IsEmpty && other.IsEmpty)
            {
                return true;
            }
            return HorizontalAngle == other.HorizontalAngle && VerticalAngle == other.VerticalAngle;
        }

        public override bool Equals(object obj)
        {
            return obj is SphericalAngles && Equals((SphericalAngles)obj);
        }

        public override int GetHashCode()
        {
            return HorizontalAngle.GetHashCode() * 397 ^ VerticalAngle.GetHashCode();
        }

        public static double GetNormalizedRadianAngle(double angle)
        {
            if (angle < 0.0)
            {
                // A negative angle is folded up into range, so -π/2 becomes 3π/2. -2π gives 2π
                // here, and the modulo below brings that to 0.
                angle = (2 * Math.PI) - (Math.Abs(angle) % (2 * Math.PI));
            }
            return angle % (2 * Math.PI);
        }
    }
}
