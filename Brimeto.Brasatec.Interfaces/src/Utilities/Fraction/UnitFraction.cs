namespace Brimeto.Brasatec.Interfaces.Utilities.Fraction
{
    /// <summary>
    /// Fraction representation. Numerator of the fraction is always equal one.
    /// </summary>
    public class UnitFraction : FractionBasic
    {   
        /// <summary>
        /// The constructor
        /// </summary>
        /// <param name="denominator">Total amount of parts.</param>
        public UnitFraction(int denominator) : base(1, denominator)
        {
        }
    }
}
