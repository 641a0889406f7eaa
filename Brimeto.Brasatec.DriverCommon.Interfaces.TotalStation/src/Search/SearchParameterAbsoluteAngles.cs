/*
 * Search parameter describing a horizontal sweep from a start angle to a stop angle at a fixed
 * vertical angle. All three values are set in the constructor and can be changed later through the
 * properties.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Search
{
    using Brimeto.Brasatec.Interfaces.TotalStation.Search;

    public class SearchParameterAbsoluteAngles : ISearchParameterAbsoluteAngles
    {
        /// <summary>
        /// The arguments are stored as given, without checks.
        /// </summary>
        public SearchParameterAbsoluteAngles(double horizontalStartAngle, double horizontalStopAngle, double verticalAngle)
        {
            this._verticalAngle = verticalAngle;
            this._horizontalStartAngle = horizontalStartAngle;
            this._horizontalStopAngle = horizontalStopAngle;
        }

        /// <summary>
        /// Constant type tag the search uses to identify this parameter kind.
        /// </summary>
        public SearchParameterType Type
        {
            get
            {
                return SearchParameterType.SearchParameterAbsoluteAngles;
            }
        }

        public virtual double HorizontalStartAngle
        {
            get
            {
                return this._horizontalStartAngle;
            }

            // No range or ordering check applies: any value is stored, including a start angle
            // greater than the stop angle.
            set
            {
                this._horizontalStartAngle = value;
            }
        }

        public virtual double HorizontalStopAngle
        {
            get
            {
                return this._horizontalStopAngle;
            }

            set
            {
                this._horizontalStopAngle = value;
            }
        }

        public virtual double VerticalAngle
        {
            get
            {
                return this._verticalAngle;
            }

            set
            {
                this._verticalAngle = value;
            }
        }

        private double _horizontalStartAngle;

        private double _horizontalStopAngle;

        private double _verticalAngle;
    }
}
