/*
 * Carries a single TBool switch as a variable with id 5384, category 1 and interface id 21. The
 * record is that flag in its own encoding, written by ToBinaryStream and read back by
 * ParseBinaryStream through Globals.UnPack. Parsed reports whether the read completed. Equals
 * compares the flag, and the operators defer to Equals after the null checks.
 */
using Brimeto.Types.Devices;
using Brimeto.Types;
using System;
using System.Xml.Serialization;
using System.IO;


namespace Brimeto.Sally.EdmTest
{
    [VariableAttribute()]
    public class SrxFpgaSettings : VariableType
    {
        public const ushort VariableId = 5384;

        #region Fields

        private TBool cgSwOn;

        #endregion Fields

        #region Constructors

        public SrxFpgaSettings()
        {
            // When no value is given, the flag defaults to true.
            this.CgSwOn = new TBool(true);
        }
        
        /// <summary>
        /// Keeps the given TBool reference, so null throws later when it is serialized or compared.
        /// </summary>
        public SrxFpgaSettings(TBool cgSwOn)
        {
            this.CgSwOn = cgSwOn;
        }

        #endregion Constructors

        #region Properties

        public TBool CgSwOn
        {
            get { return cgSwOn; }
            set { cgSwOn = value; }
        }

        #endregion Properties

        #region Methods

        public override ushort Variable_Id
        {
            get
            {
                return SrxFpgaSettings.VariableId;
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
        /// All instances hash to 0, which is consistent with comparing the single flag.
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

            SrxFpgaSettings compareTo;
            // Requires the exact runtime type; anything else is left to base.Equals.
            if (obj.GetType() == typeof(SrxFpgaSettings))
            {
                compareTo = (SrxFpgaSettings)obj;

                // This dereferences CgSwOn on this instance, so that field must be set.
                if (!this.CgSwOn.Equals(compareTo.CgSwOn)) { return false; }
                return true;
            }
            return base.Equals(obj);
        }

        public static bool operator ==(SrxFpgaSettings a, SrxFpgaSettings b)
        {
            // Comparing through object avoids recursion into this operator.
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

        public static bool operator !=(SrxFpgaSettings a, SrxFpgaSettings b)
        {
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The whole payload is the TBool flag.
                CgSwOn.ToBinaryStream(writer);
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
                // Reads the flag into its field, and Parsed becomes Complete only after that read.
                Globals.UnPack<TBool>(reader, out this.cgSwOn);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // On failure Parsed is set to Failed and the exception is rethrown unchanged.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion Methods
    }
}
