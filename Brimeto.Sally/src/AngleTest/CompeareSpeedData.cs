/*
 * A device value with type id 3080 and no fields. It writes no bytes and reads none, so its binary
 * form is empty and only its type id distinguishes it.
 */
using Brimeto.Sally.AngleTest;
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.AngleTest
{
    [Data]
    public class CompeareSpeedData : DeviceValueType
    {
        public const UInt16 TypeId = 3080;

        public CompeareSpeedData()
        {
        }

        /// <summary>
        /// Returns the same number as the TypeId constant.
        /// </summary>
        public override UInt16 Type_Id
        {
            get {
                return 3080;
            }
        }
        
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// With no fields to compare, any non-null object is judged by the base class's Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if ((obj == null))
            {
                return false;
            }
            return base.Equals(obj);
        }

        /// <summary>
        /// Two nulls are equal and a null a is unequal to a set b. A set a defers to Equals, which
        /// returns false for a null b.
        /// </summary>
        public static bool operator ==(CompeareSpeedData a, CompeareSpeedData b)
        {
            if (((((object)(a)) == null) 
                        && ((object)(b) == null)))
            {
                return true;
            }
            if ((((object)(a)) == null))
            {
                return false;
            }
            return a.Equals(b);
        }

        public static bool operator !=(CompeareSpeedData a, CompeareSpeedData b)
        {
            return (!(a == b));
        }

        /// <summary>
        /// Writes nothing, so the encoded form of this type is empty.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Consumes no bytes from the reader and marks Parsed as Complete directly.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
