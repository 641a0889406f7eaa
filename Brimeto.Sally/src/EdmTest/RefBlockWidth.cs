/*
 * Carries a single TU32 width as a variable with id 5383, category 1 and interface id 21. The
 * payload is that one value, written through its own serializer and read back with Globals.UnPack.
 * Parsed is set after each read attempt. Equals compares the width, and the == and != operators
 * delegate to Equals once the null cases are settled.
 */
using Brimeto.Types.Devices;
using Brimeto.Types;
using System;
using System.Xml.Serialization;
using System.IO;


namespace Brimeto.Sally.EdmTest
{
    [VariableAttribute()]
    public class RefBlockWidth : VariableType
    {
        public const ushort VariableId = 5383;

        #region Fields

        private TU32 width;

        #endregion Fields

        #region Constructors

        public RefBlockWidth()
        {
            // When no value is supplied, the width defaults to 100.
            this.Width = new TU32(100u);
        }
        
        /// <summary>
        /// Stores the reference as given; a null width throws later when serialized or compared.
        /// </summary>
        public RefBlockWidth(TU32 width)
        {
            this.Width = width;
        }

        #endregion Constructors

        #region Properties

        public TU32 Width
        {
            get { return width; }
            set { width = value; }
        }

        #endregion Properties

        #region Methods

        public override ushort Variable_Id
        {
            get
            {
                return RefBlockWidth.VariableId;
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
        /// Every instance hashes to 0, so equal objects always agree on their hash.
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

            RefBlockWidth compareTo;
            // Only an exact RefBlockWidth is compared by width; other types go to base.Equals.
            if (obj.GetType() == typeof(RefBlockWidth))
            {
                compareTo = (RefBlockWidth)obj;

                if (!this.Width.Equals(compareTo.Width)) { return false; }
                return true;
            }
            return base.Equals(obj);
        }

        public static bool operator ==(RefBlockWidth a, RefBlockWidth b)
        {
            // Null tests go through object so that == is not re-entered.
            if ((System.Object)a == null && (System.Object)b == null)
            {
                return true; // both null
            }

            if ((System.Object)a == null)
            {
                return false;
            }
            // With a non-null a, Equals returns false for a null b.
            return a.Equals(b);
        }

        public static bool operator !=(RefBlockWidth a, RefBlockWidth b)
        {
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The whole payload is the TU32 width.
                Width.ToBinaryStream(writer);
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
                // Reads back what ToBinaryStream wrote, and marks Complete only after the read
                // succeeds.
                Globals.UnPack<TU32>(reader, out this.width);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Records Failed and rethrows, so the caller still sees the original exception.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion Methods
    }
}
