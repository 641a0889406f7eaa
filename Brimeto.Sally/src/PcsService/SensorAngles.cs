/*
 * Holds two angles, one per sensor, as TD64 wrappers in a value type with type id 9222. Equality
 * compares both angles, and the == and != operators delegate to Equals with null handling. The
 * binary form is the first angle followed by the second, read back in the same order.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.PcsService
{
    [Data]
    public class SensorAngles : DeviceValueType
    {
        /// <summary>
        /// Must match Type_Id.
        /// </summary>
        public const ushort TypeId = 9222;

        private TD64 angleS1;

        private TD64 angleS2;

        public SensorAngles()
        {
            this.angleS1 = new TD64();
            this.angleS2 = new TD64();
        }

        public SensorAngles(TD64 angleS1, TD64 angleS2)
        {
            this.angleS1 = angleS1;
            this.angleS2 = angleS2;
        }

        public TD64 AngleS1
        {
            get { return angleS1; }
            set { angleS1 = value; }
        }

        public TD64 AngleS2
        {
            get { return angleS2; }
            set { angleS2 = value; }
        }

        public override ushort Type_Id
        {
            get { return 9222; }
        }

        /// <summary>
        /// Same value for every instance, consistent with Equals regardless of field values.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Other runtime types fall back to base.Equals. Otherwise both angles must be equal by
        /// TD64.Equals: 10.0 and 10.0 match, while 10.0 and 10.5 fail at the first check.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (obj.GetType() != typeof(SensorAngles))
            {
                return base.Equals(obj);
            }
            SensorAngles other = (SensorAngles)obj;
            if (!this.angleS1.Equals(other.angleS1))
            {
                return false;
            }
            if (!this.angleS2.Equals(other.angleS2))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Null on both sides is equal, and null only on the left is unequal. Otherwise Equals
        /// decides, returning false for a null right side.
        /// </summary>
        public static bool operator ==(SensorAngles a, SensorAngles b)
        {
            if ((object)a == null && (object)b == null)
            {
                return true;
            }
            if ((object)a == null)
            {
                return false;
            }
            return a.Equals(b);
        }

        public static bool operator !=(SensorAngles a, SensorAngles b)
        {
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this.angleS1.ToBinaryStream(writer);
                this.angleS2.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads AngleS1, then AngleS2. Failure sets Parsed to Failed and rethrows.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<TD64>(reader, out this.angleS1);
                Globals.UnPack<TD64>(reader, out this.angleS2);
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
