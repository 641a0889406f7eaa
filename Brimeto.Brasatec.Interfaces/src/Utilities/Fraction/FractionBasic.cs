namespace Brimeto.Brasatec.Interfaces.Utilities.Fraction
{
    /// <summary>
    /// Basic Fraction representation
    /// </summary>
    public class FractionBasic : IFraction
    {
        private int numerator;
        private int denominator;

        /// <summary>
        /// The constructor
        /// </summary>
        /// <param name="numerator">Number of parts.</param>
        /// <param name="denominator">Total amount of parts.</param>
        public FractionBasic(int numerator, int denominator)
        {
            Numerator = numerator;
            // A zero denominator is rejected here, so FractionValue never divides by zero. The
            // thrown type is plain System.Exception. Negative denominators are accepted.
            if (denominator != 0)
            {
                Denominator = denominator;
            }
            else
            {
                throw new System.Exception("Fraction's denominator cannot be null.");
            }
        }

        /// <summary>
        /// Number of parts.
        /// </summary>
        public int Numerator
        {
            get { return numerator; }
            private set { numerator = value; }
        }

        /// <summary>
        /// Total amount of parts.
        /// </summary>
        public int Denominator
        {
            get
            {
                return denominator;
            }
            private set
            {
                denominator = value;
            }
        }

        /// <summary>
        /// value of fraction (Numerator/Denominator)
        /// </summary>
        public double FractionValue
        {
            // The cast comes before the division. Integer division would turn 3 / 4 into 0 instead
            // of 0.75.
            get { return (double)Numerator / Denominator; }
        }

        /// <summary>
        /// Method converts the fraction to string values.
        /// </summary>
        /// <returns>Fraction values conver to string.</returns>
        public override string ToString()
        {
            // The output has spaces around the slash. For example, numerator 3 and denominator 4
            // give "3 / 4".
            return string.Format("{0} / {1}", Numerator, Denominator);
        }
    }   
}
