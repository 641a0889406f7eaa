/*
 * Formats and parses velocities as fixed-point text ending in " m/s", using the current culture
 * and four decimals from the base Units settings; the converter comes from Speed and is returned
 * whatever text is given.
 */
using System;
using System.Globalization;

namespace Brimeto.Brasatec.Components.Core.Formats
{
    /// <summary>
    /// Format class for velocity values
    /// </summary>
    public class UnitsVelocity : Units
    {
        /// <summary>
        /// Creates a UnitsVelocity.  Uses the current OS Culture and 4 decimals of precision
        /// </summary>
        public UnitsVelocity()
            : base(CultureInfo.CurrentCulture, 4)
        {
            SpecificUnitConverter = Speed.SpecificUnitConverter;
        }

        public override string Format(double value)
        {
            return string.Format(CI, FormatString, value);
        }

        public override double Parse(string text)
        {
            // Removing the suffix lets Format output parse back; the trailing space left behind is
            // accepted by double.Parse's default whitespace handling.
            text = text.Replace("m/s", "");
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
                // With Precision 4 this yields "{0:F4} m/s", so 3.14159 becomes "3.1416 m/s" under
                // a culture using '.'.
                return "{0:F" + Precision + "} m/s";
            }
        }
    }
}
