/*
 * Pairs two unsigned values, coarseAngle and angle, as one device value with type id 3079.
 * Equality compares both fields. ToBinaryStream writes coarseAngle then angle, and
 * ParseBinaryStream reads them in that order and records the outcome in Parsed.
 */
using Brimeto.Sally.AngleTest;
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.AngleTest
{
    [Data]
    public class CompeareCoarseData : DeviceValueType
    {
        public const UInt16 TypeId = 3079;

        private TU32 coarseAngle;
        private TU32 angle;

        /// <summary>
        /// Gives both fields new default instances, so an object built this way can be serialized
        /// or compared at once.
        /// </summary>
        public CompeareCoarseData()
        {
            this.coarseAngle = new TU32();
            this.angle = new TU32();
        }
        
        public CompeareCoarseData(
            TU32 coarseAngle,
            TU32 angle)
        {
            this.coarseAngle = coarseAngle;
            this.angle = angle;
        }

        public TU32 CoarseAngle
        {
            get {
                return this.coarseAngle;
            }
            set {
                this.coarseAngle = value;
            }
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

        /// <summary>
        /// Returns the same number as TypeId, so the two must stay in step.
        /// </summary>
        public override UInt16 Type_Id
        {
            get {
                return 3079;
            }
        }
        
        /// <summary>
        /// A constant hash cannot break the rule that equal objects have equal hashes, since every
        /// instance returns it.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Only an object whose runtime type is exactly CompeareCoarseData is compared field by
        /// field, and any other object goes to the base class's Equals. For example, instances with
        /// coarseAngle 10 and 10 but angle 7 and 8 pass the first check, fail the second, and
        /// return false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if ((obj == null))
            {
                return false;
            }
            if ((obj.GetType() == typeof(CompeareCoarseData)))
            {
                CompeareCoarseData target = ((CompeareCoarseData)(obj));

                if ((!this.coarseAngle.Equals(target.coarseAngle)))
                {
                    return false;
                }

                if ((!this.angle.Equals(target.angle)))
                {
                    return false;
                }

                return true;
            }
            return base.Equals(obj);
        }

        /// <summary>
        /// Both operands null gives true, and a null a with a set b gives false. Otherwise the
        /// result comes from a.Equals(b), which returns false when b is null.
        /// </summary>
        public static bool operator ==(CompeareCoarseData a, CompeareCoarseData b)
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

        public static bool operator !=(CompeareCoarseData a, CompeareCoarseData b)
        {
            return (!(a == b));
        }

        /// <summary>
        /// Writes coarseAngle before angle, and ParseBinaryStream reads them in that order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this.coarseAngle.ToBinaryStream(writer);
                this.angle.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Parsed becomes Complete only after both values are read. A throw during either read sets
        /// Failed and propagates, and a value read before the failure keeps its new content.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<TU32>(reader, out this.coarseAngle);
                Globals.UnPack<TU32>(reader, out this.angle);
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
