using System.Globalization;

namespace Brimeto.Brasatec.Components.Core.Formats
{
    /// <summary>
    /// Format class for DOP values
    /// </summary>
    public class UnitsDOP : Units
    {
        /// <summary>
        /// Creates a UnitsDOP.  Uses the current OS Culture and 2 decimals of precision
        /// </summary>
        public UnitsDOP()
            : base(CultureInfo.CurrentCulture, 2)
        {
            SpecificUnitConverter = DOP.SpecificUnitConverter;
        }

        public override string Format(double value)
        {
            return string.Format(CI, FormatString, value);
        }

        public override double Parse(string text)
        {
            // This uses the same culture as Format so that shown values read back. Text that is
            // not a number throws.
            return double.Parse(text, CI);
        }

        internal override UnitConverter DetectSpecificUnitConverter(string text)
        {
            return SpecificUnitConverter;
        }

        internal override UnitConverter SpecificUnitConverter { get; set; }

        private string FormatString
        {
            get 
            {
                // With a Precision of 2 this is "{0:F2}", so 1.5 shows as "1.50", using the
                // culture's decimal separator.
                return "{0:F" + Precision + "}";
            }
        }
    }
}
