/*
 * Search parameter holding a horizontal and a vertical angle, each bounded by its own minimum and
 * maximum fixed at construction. Both angles start at their minimum. Each setter rejects values
 * outside its bounds with ArgumentOutOfRangeException, so a stored angle changes only when the new
 * value lies within range.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Search
{
    using System;

    using Brimeto.Brasatec.Interfaces.TotalStation.Search;

    public class SearchParameterRelativeAngles : ISearchParameterRelativeAngles
    {
        /// <summary>
        /// The constructor takes, in order, vertical minimum, vertical maximum, horizontal minimum
        /// and horizontal maximum. The bounds are not checked against each other.
        /// </summary>
        public SearchParameterRelativeAngles(double verticalAngleMinimum, double verticalAngleMaximum, double horizontalAngleMinimum, double horizontalAngleMaximum)
        {
            this.VerticalAngleMinimum = verticalAngleMinimum;
            this.VerticalAngleMaximum = verticalAngleMaximum;
            this.HorizontalAngleMinimum = horizontalAngleMinimum;
            this.HorizontalAngleMaximum = horizontalAngleMaximum;

            // Starting at the minimums keeps both angles in range when each minimum does not
            // exceed its maximum.
            this._verticalAngle = this.VerticalAngleMinimum;
            this._horizontalAngle = this.HorizontalAngleMinimum;
        }

        public SearchParameterType Type
        {
            get
            {
                return SearchParameterType.SearchParameterRelativeAngles;
            }
        }

        public virtual double HorizontalAngle
        {
            get
            {
                return this._horizontalAngle;
            }

            // The maximum is checked before the minimum, and the bounds are inclusive. With
            // horizontal limits -0.5 and 0.5 rad, 0.5 is kept, while 0.6 throws and leaves the
            // stored angle unchanged.
            set
            {
                if (value > this.HorizontalAngleMaximum)
                {
                    throw new ArgumentOutOfRangeException(
                        "value", 
                        string.Format(
                            "Value ({0} rad) must not be bigger than horizontal angle maximum ({1} rad).", 
                            value, 
                            this.HorizontalAngleMaximum));
                }

                if (value < this.HorizontalAngleMinimum)
                {
                    throw new ArgumentOutOfRangeException(
                        "value", 
                        string.Format(
                            "Value ({0} rad) must not be smaller than horizontal angle minimum ({1} rad).", 
                            value, 
                            this.HorizontalAngleMinimum));
                }

                this._horizontalAngle = value;
            }
        }

        public virtual double VerticalAngle
        {
            get
            {
                return this._verticalAngle;
            }

            // Same inclusive check as the horizontal setter, but against the vertical bounds. If
            // the minimum exceeded the maximum, every value would fail one of the two checks.
            set
            {
                if (value > this.VerticalAngleMaximum)
                {
                    throw new ArgumentOutOfRangeException(
                        "value", 
                        string.Format(
                            "Value ({0} rad) must not be bigger than vertical angle maximum ({1} rad).", 
                            value, 
                            this.VerticalAngleMaximum));
                }

                if (value < this.VerticalAngleMinimum)
                {
                    throw new ArgumentOutOfRangeException(
                        "value", 
                        string.Format(
                            "Value ({0} rad) must not be smaller than vertical angle minimum ({1} rad).", 
                            value, 
                            this.VerticalAngleMinimum));
                }

                this._verticalAngle = value;
            }
        }

        /// <summary>
        /// The four bounds are read-only after construction.
        /// </summary>
        public double VerticalAngleMinimum { get; private set; }

        public double VerticalAngleMaximum { get; private set; }

        public double HorizontalAngleMinimum { get; private set; }

        public double HorizontalAngleMaximum { get; private set; }

        private double _horizontalAngle;

        private double _verticalAngle;
    }
}
