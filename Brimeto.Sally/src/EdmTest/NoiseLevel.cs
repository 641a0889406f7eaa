/*
 * Carries a pair of TU32 bounds, Low then High, as a variable with id 5385 and interface id 21. It
 * reports category 0x40 (64), where the other variables beside it report 1. The two values are
 * written and read in the same order by ToBinaryStream and ParseBinaryStream. Equals compares them
 * field by field, and the == and != operators route through Equals. Parsed records the result of
 * the last read.
 */
using Brimeto.Types.Devices;
using Brimeto.Types;
using System;
using System.Xml.Serialization;
using System.IO;


namespace Brimeto.Sally.EdmTest
{
    [VariableAttribute()]
    public class NoiseLevel : VariableType
    {
        public const ushort VariableId = 5385;

        #region Fields

        /// <summary>
        /// Low and High are declared, written and read in this order; nothing here enforces that
        /// Low is at most High.
        /// </summary>
        private TU32 low;
        private TU32 high;

        #endregion Fields

        #region Constructors

        public NoiseLevel()
        {
            // Defaults are Low = 150 and High = 600.
            this.Low = new TU32(150u);
            this.High = new TU32(600u);
        }
        
        /// <summary>
        /// Stores both values unchanged, so a null value throws later when it is serialized or
        /// compared.
        /// </summary>
        public NoiseLevel(TU32 low, TU32 high)
        {
            this.Low = low;
            this.High = high;
        }

        #endregion Constructors

        #region Properties

        public TU32 Low
        {
            get { return low; }
            set { low = value; }
        }

        public TU32 High
        {
            get { return high; }
            set { high = value; }
        }

        #endregion Properties

        #region Methods

        public override ushort Variable_Id
        {
            get
            {
                return NoiseLevel.VariableId;
            }
        }

        public override ushort Category
        {
            get
            {
                // 0x40 is 64, unlike the category of 1 used by the other variables in this group.
                return 0x40;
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
        /// A fixed 0 hash keeps equal objects hashing alike even though both fields can be
        /// reassigned.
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

            NoiseLevel compareTo;
            // Requires the exact runtime type; other objects, including subclasses, fall back to
            // base.Equals.
            if (obj.GetType() == typeof(NoiseLevel))
            {
                compareTo = (NoiseLevel)obj;

                // Low is checked first, and the method returns false at the first difference.
                if (!this.Low.Equals(compareTo.Low)) { return false; }
                if (!this.High.Equals(compareTo.High)) { return false; }
                return true;
            }
            return base.Equals(obj);
        }

        public static bool operator ==(NoiseLevel a, NoiseLevel b)
        {
            // The object casts keep these null tests from calling this operator again.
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

        public static bool operator !=(NoiseLevel a, NoiseLevel b)
        {
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Low is written before High; ParseBinaryStream depends on that order.
                Low.ToBinaryStream(writer);
                High.ToBinaryStream(writer);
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
                // Mirrors the write order, so the first TU32 goes to low and the second to high.
                Globals.UnPack<TU32>(reader, out this.low);
                Globals.UnPack<TU32>(reader, out this.high);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // A failure on the second read leaves low already replaced; Parsed becomes Failed
                // and the exception is rethrown.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion Methods
    }
}
