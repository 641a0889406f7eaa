/*
 * Wraps a single PumpTemperatureCoeffs value as a variable with id 5381, category 1 and interface
 * id 21, so the VariableType machinery can write it to a binary stream and read it back.
 * ToBinaryStream hands the whole payload to the coefficient object's own serializer.
 * ParseBinaryStream rebuilds the field through Globals.UnPack and records the outcome in Parsed.
 * Equality depends only on the wrapped coefficients, and the == and != operators route through
 * Equals.
 */
using Brimeto.Types.Devices;
using Brimeto.Types;
using System;
using System.Xml.Serialization;
using System.IO;


namespace Brimeto.Sally.EdmTest
{
    [VariableAttribute()]
    public class BoostAmpTemperatureCoeffs : VariableType
    {
        /// <summary>
        /// Variable_Id returns this constant, and each variable class in this group carries a
        /// different number.
        /// </summary>
        public const ushort VariableId = 5381;

        #region Fields

        private PumpTemperatureCoeffs coeffs;

        #endregion Fields

        #region Constructors

        public BoostAmpTemperatureCoeffs()
        {
            // Starting from a default PumpTemperatureCoeffs means Coeffs is non-null before any
            // serialize or compare call.
            this.Coeffs = new PumpTemperatureCoeffs();
        }
        
        /// <summary>
        /// The given object is stored as is, so passing null leaves Coeffs null, and ToBinaryStream
        /// and Equals then throw when they dereference it.
        /// </summary>
        public BoostAmpTemperatureCoeffs(PumpTemperatureCoeffs coeffs)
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
                return BoostAmpTemperatureCoeffs.VariableId;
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
        /// Every instance hashes to 0, so two objects that compare equal share a hash code even
        /// after their fields are changed.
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

            BoostAmpTemperatureCoeffs compareTo;
            // Only an exact BoostAmpTemperatureCoeffs matches here; a derived type or any other
            // object falls through to the base comparison.
            if (obj.GetType() == typeof(BoostAmpTemperatureCoeffs))
            {
                compareTo = (BoostAmpTemperatureCoeffs)obj;

                // This calls Equals on this.Coeffs, so it must be non-null on the left-hand side.
                if (!this.Coeffs.Equals(compareTo.Coeffs)) { return false; }
                return true;
            }
            return base.Equals(obj);
        }

        public static bool operator ==(BoostAmpTemperatureCoeffs a, BoostAmpTemperatureCoeffs b)
        {
            // The casts to object make these plain reference checks against null, so the operator
            // does not call itself recursively.
            if ((System.Object)a == null && (System.Object)b == null)
            {
                return true; // both null
            }

            if ((System.Object)a == null)
            {
                return false;
            }
            // At this point a is non-null, so Equals deals with b and returns false when b is
            // null.
            return a.Equals(b);
        }

        public static bool operator !=(BoostAmpTemperatureCoeffs a, BoostAmpTemperatureCoeffs b)
        {
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The record consists only of the coefficient object's own encoding, and
                // ParseBinaryStream must read it back with the same type.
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
                // The coefficients are read straight into the backing field, and Parsed becomes
                // Complete only after that read returns.
                Globals.UnPack<PumpTemperatureCoeffs>(reader, out this.coeffs);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // On any failure Parsed is set to Failed before the exception is rethrown to the
                // caller.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion Methods
    }
}
