using System;

namespace Brimeto.Brasatec
{
    /// <summary>
    /// Structure that represents Horizontal/Vertical angles pair
    /// </summary>
    public struct HaVaAngles : IComparable<HaVaAngles>, IEquatable<HaVaAngles>
    {
        /// <summary>
        /// Constructs HaVaAngles instance
        /// </summary>
        public HaVaAngles(double horizontalAngle, double verticalAngle)
            : this()
        {
            // Values are stored as given; nothing is normalized, so 7.0 and 7.0 - 2π are different
            // angles here.
            HorizontalAngle = horizontalAngle;
            VerticalAngle = verticalAngle;
        }

        private double horizontalAngle;

        /// <summary>
        /// Horizontal angle in radians
        /// </summary>
        public double HorizontalAngle
        {
            get
            {
                return horizontalAngle;
            }
            private set
            {
                horizontalAngle = value;
            }
        }

        private double verticalAngle;

        /// <summary>
        /// Vertical angle in radians
        /// </summary>
        public double VerticalAngle
        {
            get
            {
                return verticalAngle;
            }
            private set
            { 
                verticalAngle = value;
            }
        }

        /// <summary>
        /// Returns true if both internals are double.NaN
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                // Only both NaN counts as empty; a pair with one NaN is neither empty nor equal to
                // itself.
                return double.IsNaN(HorizontalAngle) && double.IsNaN(VerticalAngle);
            }
        }

        /// <summary>
        /// Empty HaVa angles
        /// </summary>
        public static readonly HaVaAngles Empty = new HaVaAngles(double.NaN, double.NaN);

        /// <summary>
        /// Returns true if two HaVaAngles are equal
        /// </summary>
        public static bool operator ==(HaVaAngles a, HaVaAngles b)
        {
            return a.Equals(b);
        }

        /// <summary>
        /// Returns trus if two HaVaAngles are not equal
        /// </summary>
        public static bool operator !=(HaVaAngles a, HaVaAngles b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Adds two HaVaAngles
        /// </summary>
        /// <param name="angles">HaVaAngles</param>
        /// <param name="horizontalAngle">Horizontal angle in radians</param>
        /// <param name="verticalAngle">Vertical angle in radians</param>
        public static HaVaAngles Add(HaVaAngles angles, double horizontalAngle, double verticalAngle)
        {
            // Sums are not normalized and NaN propagates, so adding to Empty gives Empty.
            return new HaVaAngles(angles.HorizontalAngle + horizontalAngle, angles.VerticalAngle + verticalAngle);
        }

        /// <summary>
        /// Returns angle value in 2*PI range
        /// </summary>
        /// <param name="angle">Angle in radians</param>
        public static double GetNormalizedRadianAngle(double angle)
        {
            // Negative input is folded into the positive range first, e.g. -π/2 becomes 2π - π/2 =
            // 3π/2.
            if (angle < 0.0)
                angle = 2.0 * Math.PI - Math.Abs(angle) % (2.0 * Math.PI);
            // A negative multiple of 2π such as -2π first becomes 2π and then 0 here; NaN stays
            // NaN.
            return angle % (2.0 * Math.PI);
        }

        /// <summary>
        /// Compares HaVaAngles
        /// </summary>
        /// <param name="other">Other HaVaAngles</param>
        public int CompareTo(HaVaAngles other)
        {
            // The horizontal angle decides first and the vertical angle breaks ties, so (1, 0) vs
            // (0, 1) is 1 and (0, 1) vs (1, 0) is -1.
            if (HorizontalAngle > other.HorizontalAngle || (HorizontalAngle == other.HorizontalAngle && VerticalAngle > other.VerticalAngle))
                return 1;
            if (HorizontalAngle < other.HorizontalAngle || (HorizontalAngle == other.HorizontalAngle && VerticalAngle < other.VerticalAngle))
                return -1;
            return 0;
        }

        /// <summary>
        /// Returns true if two angles are equal
        /// </summary>
        /// <param name="other">Other HaVaAngles</param>
        public bool Equals(HaVaAngles other)
        {
            // Needed because NaN == NaN is false; without it Empty would not equal Empty.
            if (IsEmpty && other.IsEmpty)
                return true;
            return HorizontalAngle == other.HorizontalAngle && VerticalAngle == other.VerticalAngle;
        }

        /// <summary>
        /// Returns true if object is equal to this
        /// </summary>
        /// <param name="obj">Object to compare</param>
        public override bool Equals(object obj)
        {
            return obj is HaVaAngles && Equals((HaVaAngles)obj);
        }

        /// <summary>
        /// Returns hash code for this object
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // Mixes both components with multiplier 397; unchecked lets the product wrap
                // instead of throwing.
                return (HorizontalAngle.GetHashCode() * 397) ^ VerticalAngle.GetHashCode();
            }
        }
    }
}
