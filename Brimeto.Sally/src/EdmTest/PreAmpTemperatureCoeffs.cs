/*
 * Wraps a single PumpTemperatureCoeffs value as a variable with id 5380, category 1 and interface
 * id 21. It uses the same coefficient type and layout as BoostAmpTemperatureCoeffs and differs
 * from it only in that id. Serialization delegates to the coefficient object. Parsing goes through
 * Globals.UnPack and sets Parsed to Complete or Failed. Equality depends only on the wrapped
 * coefficients.
 */
using Brimeto.Types.Devices;
using Brimeto.Types;
using System;
using System.Xml.Serialization;
using System.IO;


namespace Brimeto.Sally.EdmTest
{
    [VariableAttribute()]
    public class PreAmpTemperatureCoeffs : VariableType
    {
        public const ushort VariableId = 5380;

        #region Fields

        /// <summary>
        /// One field holds the entire payload.
        /// </summary>
        private PumpTemperatureCoeffs coeffs;

        #endregion Fields

        #region Constructors

        public PreAmpTemperatureCoeffs()
        {
            // A new default coefficient object is created here, so Coeffs is non-null unless a
            // caller later assigns null.
            this.Coeffs = new PumpTemperatureCoeffs();
        }
        
        /// <summary>
        /// Keeps the caller's object as is; a null argument makes later serialize and compare calls
        /// throw.
        /// </summary>
        public PreAmpTemperatureCoeffs(PumpTemperatureCoeffs coeffs)
        {
            this.Coeffs = coeffs;
        }

        #endregion Constructors

        #region Properties

        public PumpTemperatureCoeffs Coeffs
        {
            get { return coeffs; }
            set { coeffs = value; }
        }

        #endregion Properties

        #region Methods

        public override ushort Variable_Id
        {
            get
            {
                return PreAmpTemperatureCoeffs.VariableId;
            }
        }

        public override ushort Category
        {
            get
            {
                return 1;
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 21;
            }
        }
      
        /// <summary>
        /// The constant 0 hash means equal instances always share a hash, at the cost of all
        /// instances sharing one.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }


        /// <summary>
        /// Returns true, when all public member variables are equal.
        /// </summary>
        /// <param name="obj">The object to test for equality</param>
        public override bool Equals(Object obj)
        {
            if (obj == null)
            {
                return false;
            }

            PreAmpTemperatureCoeffs compareTo;
            // A derived type or any other object is not compared by fields here but goes to
            // base.Equals.
            if (obj.GetType() == typeof(PreAmpTemperatureCoeffs))
            {
                compareTo = (PreAmpTemperatureCoeffs)obj;

                // This calls Coeffs.Equals on this instance, which requires this.Coeffs to be
                // non-null.
                if (!this.Coeffs.Equals(compareTo.Coeffs)) { return false; }
                return true;
            }
            return base.Equals(obj);
        }

        public static bool operator ==(PreAmpTemperatureCoeffs a, PreAmpTemperatureCoeffs b)
        {
            // Comparing through object prevents == from recursing into itself during the null
            // checks.
            if ((System.Object)a == null && (System.Object)b == null)
            {
                return true; // both null
            }

            if ((System.Object)a == null)
            {
                return false;
            }
            // a is non-null here, and a null b is left to Equals, which returns false.
            return a.Equals(b);
        }

        public static bool operator !=(PreAmpTemperatureCoeffs a, PreAmpTemperatureCoeffs b)
        {
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The payload is exactly the coefficient object's own encoding, with nothing
                // written before or after it.
                Coeffs.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Unpacks directly into the field, and Parsed is set to Complete only after the
                // read has returned.
                Globals.UnPack<PumpTemperatureCoeffs>(reader, out this.coeffs);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Parsed is marked Failed before the exception leaves the method.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion Methods
    }
}
