/*
 * Carries one TU16 power value as a variable with id 5379, category 1 and interface id 21, encoded
 * as nothing more than that value. The constructors fill the field, ToBinaryStream writes it
 * through the value's own serializer, and ParseBinaryStream reads it back with Globals.UnPack and
 * reports success or failure through Parsed. Equals compares the single field, and the == and !=
 * operators delegate to Equals after handling null.
 */
using Brimeto.Types.Devices;
using Brimeto.Types;
using System;
using System.Xml.Serialization;
using System.IO;


namespace Brimeto.Sally.EdmTest
{
    [VariableAttribute()]
    public class BoostAmpWantedPower : VariableType
    {
        public const ushort VariableId = 5379;

        #region Fields

        private TU16 power;

        #endregion Fields

        #region Constructors

        public BoostAmpWantedPower()
        {
            // When no value is supplied, the power defaults to 100.
            this.Power = new TU16((ushort)100);
        }
        
        /// <summary>
        /// Stores the reference unchanged; a null power makes ToBinaryStream and Equals throw when
        /// they call into it.
        /// </summary>
        public BoostAmpWantedPower(TU16 power)
        {
            this.Power = power;
        }

        #endregion Constructors

        #region Properties

        public TU16 Power
        {
            get { return power; }
            set { power = value; }
        }

        #endregion Properties

        #region Methods

        public override ushort Variable_Id
        {
            get
            {
                return BoostAmpWantedPower.VariableId;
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
        /// The hash is the constant 0, which stays consistent with the field-based Equals whatever
        /// the field holds.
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

            BoostAmpWantedPower compareTo;
            // An exact type test, so subclasses are not compared field by field but are handed to
            // base.Equals.
            if (obj.GetType() == typeof(BoostAmpWantedPower))
            {
                compareTo = (BoostAmpWantedPower)obj;

                if (!this.Power.Equals(compareTo.Power)) { return false; }
                return true;
            }
            return base.Equals(obj);
        }

        public static bool operator ==(BoostAmpWantedPower a, BoostAmpWantedPower b)
        {
            // The casts to object compare references with null and avoid re-entering this
            // operator.
            if ((System.Object)a == null && (System.Object)b == null)
            {
                return true; // both null
            }

            if ((System.Object)a == null)
            {
                return false;
            }
            return a.Equals(b);
        }

        public static bool operator !=(BoostAmpWantedPower a, BoostAmpWantedPower b)
        {
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The whole payload is this one TU16, written in its own format.
                Power.ToBinaryStream(writer);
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
                // Reads into the backing field in the same format ToBinaryStream wrote, then marks
                // the parse Complete.
                Globals.UnPack<TU16>(reader, out this.power);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // If the read fails, Parsed records Failed and the original exception continues to
                // the caller.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion Methods
    }
}
