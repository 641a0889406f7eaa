/*
 * Carries one sample of six TD64 values, the vertical angle, reference and ctrl values followed by
 * the horizontal ones, as a DeviceValueType with TypeId 5121. The constructors and properties fill
 * the fields, and ToBinaryStream and ParseBinaryStream move them through a binary stream in one
 * fixed order: vertical first, then horizontal. Equals compares all six fields, and the == and !=
 * operators go through Equals.
 */
using System;
using System.IO;
using Brimeto.Core;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.ServoTest
{
    [Data]
    public class CtrlData : DeviceValueType
    {
        /// <summary>
        /// TypeID that identifies this data type
        /// </summary>
        public const ushort TypeId = 5121;

        #region Constructor overloads

        /// <summary>
        /// Gives each of the six fields a TD64 from its parameterless constructor, so none is left
        /// unset before use.
        /// </summary>
        public CtrlData()
        {
            this.vertAngle = new TD64();
            this.vertRef = new TD64();
            this.vertCtrl = new TD64();
            this.horAngle = new TD64();
            this.horRef = new TD64();
            this.horCtrl = new TD64();
        }

        /// <summary>
        /// Stores the arguments as given, in the same vertical-then-horizontal order the fields are
        /// serialized. Nothing is checked or converted.
        /// </summary>
        public CtrlData(TD64 vertAngle, TD64 vertRef, TD64 vertCtrl, TD64 horAngle, TD64 horRef, TD64 horCtrl)
        {
            this.vertAngle = vertAngle;
            this.vertRef = vertRef;
            this.vertCtrl = vertCtrl;
            this.horAngle = horAngle;
            this.horRef = horRef;
            this.horCtrl = horCtrl;
        }
        #endregion

        #region Property data
        /// <summary>
        /// Vertical fields are declared, compared, written and read before horizontal ones. The
        /// binary order is fixed by ToBinaryStream and ParseBinaryStream, not by declaration, so
        /// keep those two methods in step when changing fields.
        /// </summary>
        private TD64 vertAngle;

        private TD64 vertRef;

        private TD64 vertCtrl;

        /// <summary>
        /// The horizontal fields share their names with the first three fields of AccData. The two
        /// types still have different TypeIds and different field lists, so their binary forms are
        /// separate.
        /// </summary>
        private TD64 horAngle;

        private TD64 horRef;

        private TD64 horCtrl;

        #endregion

        #region Properties

        public TD64 VertAngle
        {
            get { return this.vertAngle; }
            set { this.vertAngle = value; }
        }

        public TD64 VertRef
        {
            get { return this.vertRef; }
            set { this.vertRef = value; }
        }

        public TD64 VertCtrl
        {
            get { return this.vertCtrl; }
            set { this.vertCtrl = value; }
        }

        public TD64 HorAngle
        {
            get { return this.horAngle; }
            set { this.horAngle = value; }
        }

        public TD64 HorRef
        {
            get { return this.horRef; }
            set { this.horRef = value; }
        }

        public TD64 HorCtrl
        {
            get { return this.horCtrl; }
            set { this.horCtrl = value; }
        }

        #endregion

        #region Abstract members

        public override ushort Type_Id
        {
            // Returns the class constant, so every instance reports 5121.
            get { return CtrlData.TypeId; }
        }
        #endregion

        #region Overrides

        public override int GetHashCode()
        {
            // Returns the same constant for every instance, which stays consistent with Equals as
            // the setters change fields.
            return 0;
        }

        /// <summary>
        /// Equal only to an object of exactly type CtrlData whose six fields all pass TD64.Equals.
        /// The check runs from vertAngle to horCtrl and stops at the first mismatch. For example,
        /// two samples that differ only in horRef return false at the fifth check. Objects of other
        /// types go to base.Equals.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (null == obj)
            {
                return false;
            }

            if (obj.GetType() == typeof(CtrlData))
            {
                CtrlData rhs = (CtrlData)obj;

                if (false == this.vertAngle.Equals(rhs.vertAngle))
                {
                    return false;
                }

                if (false == this.vertRef.Equals(rhs.vertRef))
                {
                    return false;
                }

                if (false == this.vertCtrl.Equals(rhs.vertCtrl))
                {
                    return false;
                }

                if (false == this.horAngle.Equals(rhs.horAngle))
                {
                    return false;
                }

                if (false == this.horRef.Equals(rhs.horRef))
                {
                    return false;
                }

                if (false == this.horCtrl.Equals(rhs.horCtrl))
                {
                    return false;
                }
            }
            else
            {
                return base.Equals(obj);
            }

            return true;
        }

        /// <summary>
        /// Two nulls are equal, and a null left side against a non-null right side is unequal.
        /// Otherwise Equals decides, returning false for a null right side.
        /// </summary>
        public static bool operator ==(CtrlData a, CtrlData b)
        {
            if ((null == (object)a) && (null == (object)b))
            {
                return true;
            }

            if (null == (object)a)
            {
                return false;
            }

            return a.Equals(b);
        }

        public static bool operator !=(CtrlData a, CtrlData b)
        {
            // Negates ==, so it shares the same null handling.
            return !(a == b);
        }

        #endregion
        /// <summary>
        /// Pack the contents of this object in a binary stream using the provided BinaryWriter. Write values in little endian format.
        /// </summary>
        /// <param name="writer"> BinaryWriter to represent this object as a byte stream </param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // Writes the three vertical values, then the three horizontal ones, each through
            // TD64.ToBinaryStream. The bare throw keeps the original exception and stack trace.
            try
            {
                this.vertAngle.ToBinaryStream(writer);
                this.vertRef.ToBinaryStream(writer);
                this.vertCtrl.ToBinaryStream(writer);
                this.horAngle.ToBinaryStream(writer);
                this.horRef.ToBinaryStream(writer);
                this.horCtrl.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Parse the little endian binary stream contents into this object.
        /// </summary>
        /// <param name="reader"> BinaryReader to parse and represent the byte stream as this object </param>
        /// <param name="count"> Number of bytes available </param>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            // Reads the six values in exactly the order ToBinaryStream writes them. Any change to
            // one method's order must be matched in the other, or vertical and horizontal values
            // would swap on a round trip.
            try
            {
                Globals.UnPack(reader, out this.vertAngle);
                Globals.UnPack(reader, out this.vertRef);
                Globals.UnPack(reader, out this.vertCtrl);
                Globals.UnPack(reader, out this.horAngle);
                Globals.UnPack(reader, out this.horRef);
                Globals.UnPack(reader, out this.horCtrl);
                // Set only after all six reads succeed, so Complete means every field holds parsed
                // data.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Values unpacked before the failing read keep their new contents. Parsed becomes
                // Failed before the exception propagates.
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }
}
