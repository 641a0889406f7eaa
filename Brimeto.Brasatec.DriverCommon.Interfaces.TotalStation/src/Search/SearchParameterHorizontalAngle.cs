/*
 * Search parameter holding a horizontal angle bounded by a minimum and a maximum fixed at
 * construction. The angle starts at the minimum, and the setter rejects any value outside the
 * bounds.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Search
{
    using System;

    using Brimeto.Brasatec.Interfaces.TotalStation.Search;

    public class SearchParameterHorizontalAngle : ISearchParameterHorizontalAngle
    {
        public SearchParameterHorizontalAngle(double horizontalAngleMinimum, double horizontalAngleMaximum)
        {
            this.HorizontalAngleMinimum = horizontalAngleMinimum;
            this.HorizontalAngleMaximum = horizontalAngleMaximum;

            // Starting at the minimum keeps the initial value inside the range whenever the
            // minimum does not exceed the maximum.
            this._horizontalAngle = this.HorizontalAngleMinimum;
        }

        public SearchParameterType Type
        {
            get
            {
                return SearchParameterType.SearchParameterHorizontalAngle;
            }
        }

        public virtual double HorizontalAngle
        {
            get
            {
                return this._horizontalAngle;
            }

            // Checks the maximum first, then the minimum, and throws ArgumentOutOfRangeException
            // with the old value left in place. The bounds are inclusive: with limits 0 and 1 rad,
            // 1 is accepted and 1.1 throws. The messages give angles in radians.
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

        /// <summary>
        /// Both bounds are fixed after construction.
        /// </summary>
        public double HorizontalAngleMinimum { get; private set; }

        public double HorizontalAngleMaximum { get; private set; }

        private double _horizontalAngle;
    }
}
