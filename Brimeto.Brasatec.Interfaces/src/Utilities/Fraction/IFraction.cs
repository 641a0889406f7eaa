namespace Brimeto.Brasatec.Interfaces.Utilities.Fraction
{

    /// <summary>
    /// Fraction representation
    /// </summary>
    public interface IFraction
    {
        /// <summary>
        /// Number of parts.
        /// </summary>
        int Numerator
        {
            get;
        }

        /// <summary>
        /// Total amount of parts.
        /// </summary>
        int Denominator
        {
            get;
        }

        /// <summary>
        /// Value of Fraction (Numerator/Denominator)
        /// </summary>
        double FractionValue
        {
            // This is the value of the two ints as a double. For example, Numerator 1 and
            // Denominator 4 give 0.25.
            get;
        }
    }
}
