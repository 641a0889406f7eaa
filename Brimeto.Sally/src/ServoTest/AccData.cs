/*
 * Carries one sample of three TD64 values, horAngle, horRef and horCtrl, plus two TS32 values,
 * acc1 and acc2, as a DeviceValueType with TypeId 5122. The constructor, Equals, ToBinaryStream
 * and ParseBinaryStream all handle the five fields in that same order, so a written sample parses
 * back into matching fields. Equality requires the exact AccData type and equal fields, and the ==
 * and != operators rely on Equals.
 */
using System;
using System.IO;
using Brimeto.Core;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.ServoTest
{
    [Data]
    public class AccData : DeviceValueType
    {
        /// <summary>
        /// TypeID that identifies this data type
        /// </summary>
        public const ushort TypeId = 5122;

        #region Constructor overloads

        /// <summary>
        /// Gives the three TD64 fields and the two TS32 fields values from their parameterless
        /// constructors, so every field is set before use.
        /// </summary>
        public AccData()
        {
            this.horAngle = new TD64();
            this.horRef = new TD64();
            this.horCtrl = new TD64();
            this.acc1 = new TS32();
            this.acc2 = new TS32();
        }

        /// <summary>
        /// Stores the arguments as given, matching the order the fields are written and read. No
        /// value is checked or converted.
        /// </summary>
        public AccData(TD64 horAngle, TD64 horRef, TD64 horCtrl, TS32 acc1, TS32 acc2)
        {
            this.horAngle = horAngle;
            this.horRef = horRef;
            this.horCtrl = horCtrl;
            this.acc1 = acc1;
            this.acc2 = acc2;
        }
        #endregion

        #region Property data
        /// <summary>
        /// Declaring the fields after the constructors has no effect on the binary layout, which
        /// ToBinaryStream and ParseBinaryStream fix explicitly.
        /// </summary>
        private TD64 horAngle;

        private TD64 horRef;

        private TD64 horCtrl;

        /// <summary>
        /// acc1 and acc2 are TS32 while the horizontal values are TD64. Each field writes and reads
        /// through its own type, so changing a field's type changes the binary form for that field.
        /// </summary>
        private TS32 acc1;

        private TS32 acc2;

        #endregion

        #region Properties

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

        public TS32 Acc1
        {
            get { return this.acc1; }
            set { this.acc1 = value; }
        }

        public TS32 Acc2
        {
            get { return this.acc2; }
            set { this.acc2 = value; }
        }

        #endregion

        #region Abstract members

        public override ushort Type_Id
        {
            // Returns the class constant, so every instance reports 5122.
            get { return AccData.TypeId; }
        }
        #endregion

        #region Overrides

        public override int GetHashCode()
        {
            // Returns the same constant for every instance, which stays consistent with Equals
            // whatever the settable fields hold.
            return 0;
        }

        /// <summary>
        /// Equal only to an object of exactly type AccData whose five fields all pass their own
        /// Equals, checked from horAngle to acc2. For example, samples that differ only in acc1
        /// pass three checks and return false at the fourth. Other types, including subclasses,
        /// fall back to base.Equals.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (null == obj)
            {
                return false;
            }

            if (obj.GetType() == typeof(AccData))
            {
                AccData rhs = (AccData)obj;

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

                if (false == this.acc1.Equals(rhs.acc1))
                {
                    return false;
                }

                if (false == this.acc2.Equals(rhs.acc2))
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
        /// Both null gives true, and a null left side alone gives false. Otherwise Equals decides,
        /// which returns false for a null right side.
        /// </summary>
        public static bool operator ==(AccData a, AccData b)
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

        public static bool operator !=(AccData a, AccData b)
        {
            // Negates ==, so it inherits the same null handling.
            return !(a == b);
        }

        #endregion
        /// <summary>
        /// Pack the contents of this object in a binary stream using the provided BinaryWriter. Write values in little endian format.
        /// </summary>
        /// <param name="writer"> BinaryWriter to represent this object as a byte stream </param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // Writes the three TD64 values and then the two TS32 values. The bare throw passes the
            // original exception on unchanged.
            try
            {
                this.horAngle.ToBinaryStream(writer);
                this.horRef.ToBinaryStream(writer);
                this.horCtrl.ToBinaryStream(writer);
                this.acc1.ToBinaryStream(writer);
                this.acc2.ToBinaryStream(writer);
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
            // Unpacks the fields in the same order ToBinaryStream writes them. Parsed becomes
            // Complete only after acc2 has been read.
            try
            {
                Globals.UnPack(reader, out this.horAngle);
                Globals.UnPack(reader, out this.horRef);
                Globals.UnPack(reader, out this.horCtrl);
                Globals.UnPack(reader, out this.acc1);
                Globals.UnPack(reader, out this.acc2);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Fields read before the failure keep their new values. Parsed becomes Failed and
                // the exception propagates.
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }
}
