/*
 * Holds a commutation angle as a value type with type id 769: whether the angle is set, its
 * unsigned value and a signed motor rotation direction. Value equality compares the three fields
 * in turn, and the == and != operators route through Equals with null handling. ToBinaryStream and
 * ParseBinaryStream use the same field order, so the two must stay in step. Parsing marks Parsed
 * as Complete or Failed.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.PcsService
{
    [Data]
    public class CommutationAngle : DeviceValueType
    {
        /// <summary>
        /// Must match Type_Id, which returns the same number.
        /// </summary>
        public const ushort TypeId = 769;

        private TBool angleSet;

        private TU32 angleValue;

        private TS32 motorRotDir;

        /// <summary>
        /// Defaults to angle not set, value 0 and direction 0.
        /// </summary>
        public CommutationAngle()
        {
            this.angleSet = new TBool(false);
            this.angleValue = new TU32(0u);
            this.motorRotDir = new TS32(0);
        }

        public CommutationAngle(TBool angleSet, TU32 angleValue, TS32 motorRotDir)
        {
            this.angleSet = angleSet;
            this.angleValue = angleValue;
            this.motorRotDir = motorRotDir;
        }

        public TBool AngleSet
        {
            get { return angleSet; }
            set { angleSet = value; }
        }

        public TU32 AngleValue
        {
            get { return angleValue; }
            set { angleValue = value; }
        }

        public TS32 MotorRotDir
        {
            get { return motorRotDir; }
            set { motorRotDir = value; }
        }

        public override ushort Type_Id
        {
            get { return 769; }
        }

        /// <summary>
        /// Returns the same value for every instance, which keeps hashing consistent with Equals
        /// whatever the mutable fields hold.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// An object of a different runtime type, including a subclass, falls back to base.Equals.
        /// Otherwise the first differing field returns false. Example: two angles both set with
        /// value 120 but directions 1 and -1 compare unequal at the third check.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (obj.GetType() != typeof(CommutationAngle))
            {
                return base.Equals(obj);
            }
            CommutationAngle other = (CommutationAngle)obj;
            if (!this.angleSet.Equals(other.angleSet))
            {
                return false;
            }
            if (!this.angleValue.Equals(other.angleValue))
            {
                return false;
            }
            if (!this.motorRotDir.Equals(other.motorRotDir))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Two nulls are equal, and a null left side is unequal to anything else. A non-null left
        /// side delegates to Equals, which returns false when the right side is null.
        /// </summary>
        public static bool operator ==(CommutationAngle a, CommutationAngle b)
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

        public static bool operator !=(CommutationAngle a, CommutationAngle b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Field order on the wire: set flag, angle value, rotation direction.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this.angleSet.ToBinaryStream(writer);
                this.angleValue.ToBinaryStream(writer);
                this.motorRotDir.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads in the same order as ToBinaryStream. On failure Parsed becomes Failed and the
        /// exception propagates.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<TBool>(reader, out this.angleSet);
                Globals.UnPack<TU32>(reader, out this.angleValue);
                Globals.UnPack<TS32>(reader, out this.motorRotDir);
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
