/*
 * Holds one TD64 distance offset as a variable with id 5382, category 1 and interface id 21. The
 * record is that single double-typed value, written through its own serializer and read back with
 * Globals.UnPack, and Parsed records the outcome of the read. Equals compares the offset, and the
 * == and != operators route through Equals after handling null.
 */
using Brimeto.Types.Devices;
using Brimeto.Types;
using System;
using System.Xml.Serialization;
using System.IO;


namespace Brimeto.Sally.EdmTest
{
    [VariableAttribute()]
    public class ZeroDistanceConstant : VariableType
    {
        public const ushort VariableId = 5382;

        #region Fields

        private TD64 distanceOffset;

        #endregion Fields

        #region Constructors

        public ZeroDistanceConstant()
        {
            // When no value is supplied, the offset defaults to 4.5.
            this.DistanceOffset = new TD64(4.5);
        }
        
        /// <summary>
        /// The argument is stored as given, and a null offset causes a throw when it is serialized
        /// or compared.
        /// </summary>
        public ZeroDistanceConstant(TD64 distanceOffset)
        {
            this.DistanceOffset = distanceOffset;
        }

        #endregion Constructors

        #region Properties

        public TD64 DistanceOffset
        {
            get { return distanceOffset; }
            set { distanceOffset = value; }
        }

        #endregion Properties

        #region Methods

        public override ushort Variable_Id
        {
            get
            {
                return ZeroDistanceConstant.VariableId;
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
        /// A fixed 0 hash keeps equal instances hashing alike, whatever the offset holds.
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

            ZeroDistanceConstant compareTo;
            // Only an exact ZeroDistanceConstant is compared by offset; other types go to
            // base.Equals.
            if (obj.GetType() == typeof(ZeroDistanceConstant))
            {
                compareTo = (ZeroDistanceConstant)obj;

                // Equality is whatever TD64.Equals reports for the two offsets; this class adds no
                // tolerance of its own.
                if (!this.DistanceOffset.Equals(compareTo.DistanceOffset)) { return false; }
                return true;
            }
            return base.Equals(obj);
        }

        public static bool operator ==(ZeroDistanceConstant a, ZeroDistanceConstant b)
        {
            // The object casts turn these into reference checks, so == is not called recursively.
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

        public static bool operator !=(ZeroDistanceConstant a, ZeroDistanceConstant b)
        {
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The record is only the TD64 offset.
                DistanceOffset.ToBinaryStream(writer);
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
                // Reads the offset in the format ToBinaryStream wrote, then marks Complete.
                Globals.UnPack<TD64>(reader, out this.distanceOffset);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // A failed read sets Parsed to Failed before the exception is rethrown.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion Methods
    }
}
