/*
 * Holds one TU16 power value as a variable with id 5378, category 1 and interface id 21. It has
 * the same shape as BoostAmpWantedPower but a different id and default. The value is written by
 * its own serializer and read back with Globals.UnPack, and Parsed tracks the outcome. Equals
 * compares the single field, and the operators route through it.
 */
using Brimeto.Types.Devices;
using Brimeto.Types;
using System;
using System.Xml.Serialization;
using System.IO;


namespace Brimeto.Sally.EdmTest
{
    [VariableAttribute()]
    public class PreAmpWantedPower : VariableType
    {
        public const ushort VariableId = 5378;

        #region Fields

        private TU16 power;

        #endregion Fields

        #region Constructors

        public PreAmpWantedPower()
        {
            // When no value is given, the power defaults to 50, where BoostAmpWantedPower uses
            // 100.
            this.Power = new TU16((ushort)50);
        }
        
        /// <summary>
        /// The argument is stored unchanged, and null leads to a throw in ToBinaryStream or Equals.
        /// </summary>
        public PreAmpWantedPower(TU16 power)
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
                return PreAmpWantedPower.VariableId;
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
        /// Returning 0 for every instance keeps hashing consistent with the field comparison in
        /// Equals.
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

            PreAmpWantedPower compareTo;
            // Matches only the exact type; anything else, subclasses included, is left to
            // base.Equals.
            if (obj.GetType() == typeof(PreAmpWantedPower))
            {
                compareTo = (PreAmpWantedPower)obj;

                if (!this.Power.Equals(compareTo.Power)) { return false; }
                return true;
            }
            return base.Equals(obj);
        }

        public static bool operator ==(PreAmpWantedPower a, PreAmpWantedPower b)
        {
            // The object casts make these reference comparisons, so the operator does not call
            // itself.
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

        public static bool operator !=(PreAmpWantedPower a, PreAmpWantedPower b)
        {
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The record is just this TU16 in its own encoding.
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
                // Reads the value into the backing field, then marks the parse Complete.
                Globals.UnPack<TU16>(reader, out this.power);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // If the read throws, Parsed becomes Failed and the same exception propagates.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion Methods
    }
}
