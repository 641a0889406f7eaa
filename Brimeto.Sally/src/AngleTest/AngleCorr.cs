/*
 * Holds an unsigned angle and a signed correction as one device value with type id 3081. Equality
 * compares both fields. ToBinaryStream writes angle then correction, and ParseBinaryStream reads
 * them back in that order and records the outcome in Parsed.
 */
using Brimeto.Sally.AngleTest;
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.AngleTest
{
    [Data]
    public class AngleCorr : DeviceValueType
    {
        public const UInt16 TypeId = 3081;

        private TU32 angle;
        private TS32 correction;

        public AngleCorr()
        {
            this.angle = new TU32();
            this.correction = new TS32();
        }
        
        public AngleCorr(
            TU32 angle,
            TS32 correction)
        {
            this.angle = angle;
            this.correction = correction;
        }

        public TU32 Angle
        {
            get {
                return this.angle;
            }
            set {
                this.angle = value;
            }
        }

        public TS32 Correction
        {
            get {
                return this.correction;
            }
            set {
                this.correction = value;
            }
        }

        /// <summary>
        /// Returns the same number as the TypeId constant, so the two must be changed together.
        /// </summary>
        public override UInt16 Type_Id
        {
            get {
                return 3081;
            }
        }
        
        /// <summary>
        /// A constant hash stays consistent with Equals, because any two instances that compare
        /// equal share it.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Only an object whose runtime type is exactly AngleCorr is compared field by field. A
        /// derived or unrelated object is passed to the base class's Equals. For example, two
        /// instances with equal angles but corrections 5 and -5 pass the first check, fail the
        /// second, and return false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if ((obj == null))
            {
                return false;
            }
            if ((obj.GetType() == typeof(AngleCorr)))
            {
                AngleCorr target = ((AngleCorr)(obj));

                if ((!this.angle.Equals(target.angle)))
                {
                    return false;
                }

                if ((!this.correction.Equals(target.correction)))
                {
                    return false;
                }

                return true;
            }
            return base.Equals(obj);
        }

        /// <summary>
        /// Nulls are handled before Equals is called. Both null gives true, and a null a with a set
        /// b gives false. A set a with a null b reaches Equals, which returns false.
        /// </summary>
        public static bool operator ==(AngleCorr a, AngleCorr b)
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

        public static bool operator !=(AngleCorr a, AngleCorr b)
        {
            return (!(a == b));
        }

        /// <summary>
        /// Writes angle before correction, and ParseBinaryStream depends on that order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this.angle.ToBinaryStream(writer);
                this.correction.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Parsed becomes Complete only after both reads succeed. If either read throws, Parsed
        /// becomes Failed and the exception propagates, and a field read before the failure keeps
        /// its new value.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<TU32>(reader, out this.angle);
                Globals.UnPack<TS32>(reader, out this.correction);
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
