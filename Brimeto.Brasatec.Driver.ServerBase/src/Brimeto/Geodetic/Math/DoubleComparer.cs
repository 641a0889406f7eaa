using System;

namespace Brimeto.Geodetic.Math
{
    /// <summary>
    /// Tolerance comparisons in which matching NaN or infinities count as equal.
    /// </summary>
    public class DoubleComparer
    {
        private enum SpecialNumberDectected { Yes, No }

        /// <summary>
        /// Compare special numbers: +Inf, -Inf, NaN
        /// </summary>
        /// <param name="lhs">number</param>
        /// <param name="rhs">number</param>
        /// <param name="specialNumbersAreEqual">define if special numbers are equal or not</param>
        /// <param name="equals">resulting comparison value</param>
        /// <returns>YES if at least one number is a special number, NO if none</returns>
        private static SpecialNumberDectected CompareSpecialNumbers(double lhs, double rhs, bool specialNumbersAreEqual, out bool equals)
        {
            // NaN, +Inf and -Inf are all treated as special numbers.
            var lhsSpecialNumber = double.IsNaN(lhs) || double.IsNegativeInfinity(lhs) || double.IsPositiveInfinity(lhs);
            var rhsSpecialNumber = double.IsNaN(rhs) || double.IsNegativeInfinity(rhs) || double.IsPositiveInfinity(rhs);

            if (!lhsSpecialNumber && !rhsSpecialNumber)
            {
                //no specialnumbers detected
                equals = false;
                return SpecialNumberDectected.No;
            }
            // One special and one finite value are never equal.
            if (!lhsSpecialNumber && rhsSpecialNumber
                || lhsSpecialNumber && !rhsSpecialNumber)
            {
                //only one special number detected -> result not equal
                equals = false;
                return SpecialNumberDectected.Yes;
            }

            // Both special: equal only when they are the same kind, so NaN against +Inf stays
            // false.
            equals = false;
            if (double.IsNaN(lhs) && double.IsNaN(rhs))
            {
                equals = specialNumbersAreEqual;
            }
            if (double.IsNegativeInfinity(lhs) && double.IsNegativeInfinity(rhs))
            {
                equals = specialNumbersAreEqual;
            }
            if (double.IsPositiveInfinity(lhs) && double.IsPositiveInfinity(rhs))
            {
                equals = specialNumbersAreEqual;
            }

            return SpecialNumberDectected.Yes;
        }

        /// <summary>
        /// Determine if the first value is equal to the second value using an absolute precision.
        /// </summary>
        /// <param name="lhs">Left hand side double value</param>
        /// <param name="rhs">Right hand side double value</param>
        /// <param name="prc">Precision value</param>
        /// <returns>bool</returns>
        public static bool Equals(double lhs, double rhs, double prc)
        {
            // A negative precision could never match and is rejected.
            if (prc < 0)
            {
                throw new ArgumentException();
            }

            bool result;
            // Special values are resolved first because subtracting infinities yields NaN.
            if (CompareSpecialNumbers(lhs, rhs, true, out result) != SpecialNumberDectected.No)
            {
                return result;
            }

            // The two values don't need to be exact
            return System.Math.Abs(lhs - rhs) <= prc;
        }

        #region Comparison based on significant digit

        /// <summary> 
        /// Note that the mantissa will have the sign of the value
        /// eg:-1.23E-7 or 1.234E+9 Mantissa = -1.23 or 1.234 and Exponent = -7 or 9 
        /// </summary>
        public static void MantissaExponent(double _val, out double mantissa, out int exponent)
        {
            // Both the exponent and the mantissa will be 0 if we get 
            // passed 0 
            if (_val == 0)
            {
                // Zero has no logarithm, so mantissa and exponent are both 0.
                mantissa = exponent = 0;
                return;
            }
            else if (double.IsNaN(_val))
            {
                mantissa = double.NaN;
                // NaN gets exponent int.MaxValue; infinities get exponent 0.
                exponent = int.MaxValue;
                return;
            }
            else if (double.IsNegativeInfinity(_val))
            {
                mantissa = double.NegativeInfinity;
                exponent = 0;
                return;
            }
            else if (double.IsPositiveInfinity(_val))
            {
                mantissa = double.PositiveInfinity;
                exponent = 0;
                return;
            }

            // Otherwise, calculate things normally 
            double abs_val = System.Math.Abs(_val);
            double log = System.Math.Log10(abs_val);
            // Floor keeps the mantissa in [1, 10): 0.0042 gives log -2.38, exponent -3 and
            // mantissa 4.2.
            exponent = (int)System.Math.Floor(log);
            mantissa = abs_val / System.Math.Pow(10, exponent);
            if (_val < 0)
                mantissa *= -1;
        }

        /// <summary>
        /// Count of significant digits; 15 is the largest, near the precision limit of a double.
        /// </summary>
        public enum SignificantDigits
        {
            _1 = 1,
            _2 = 2,
            _3 = 3,
            _4 = 4,
            _5 = 5,
            _6 = 6,
            _7 = 7,
            _8 = 8,
            _9 = 9,
            _10 = 10,
            _11 = 11,
            _12 = 12,
            _13 = 13,
            _14 = 14,
            _15 = 15,
        }

        /// <summary>
        /// Scales the mantissa with the smaller exponent down: 1.5E3 and 2.0E1 become 1.5 and 0.02.
        /// </summary>
        private static void Convert2SameExponent(double lhs, double rhs, out double x, out double y)
        {
            // Get the log of each argument 
            double manx, many;
            int expx, expy;
            MantissaExponent(rhs, out many, out expy);
            MantissaExponent(lhs, out manx, out expx);

            // Make adjustments so that they have the same exponent 
            if (expx < expy)
                manx *= System.Math.Pow(10, expx - expy);
            else
                many *= System.Math.Pow(10, expy - expx);

            x = manx;
            y = many;
        }

        /// <summary>
        /// Determine if the first value is equal to the second value using digits 
        /// of significance to compare the values. This is to compared numbers whose
        /// value ranges from vary small to very large as against the usage of
        /// Epsilon as the value of precision to compare two numbers 
        /// </summary>
        public static bool Equals(double lhs, double rhs, SignificantDigits significantDigits, double smallNumberPrecision)
        {
            bool result;
            if (CompareSpecialNumbers(lhs, rhs, true, out result) != SpecialNumberDectected.No)
            {
                return result;
            }

            double y_man, x_man;

            // Computed before the absolute check below, though its result is only needed when that
            // check fails.
            Convert2SameExponent(lhs, rhs, out x_man, out y_man);

            // Calculate the GLOBAL epsilon tolerance for our mantissas 
            double epsilon = System.Math.Pow(10, -((int)significantDigits - 1));

            // If both numbers are within smallNumberPrecision of each other 
            // then they are equal. 
            if (System.Math.Abs(lhs - rhs) <= smallNumberPrecision)
                return true;

            // Note that since epsilon is positive, it doesn't matter whether we 
            // use x-y or y-x, we'll get the same result 
            return ((System.Math.Abs(x_man - y_man) <= epsilon)
                    ? true : false);
        }
        #endregion

    }
}
