/*
 * Carries one sample of ten motor values as a DeviceValueType with TypeId 5123. The sample holds
 * three TS32 voltages for R, S and T with a TD64 voltage, three TS32 currents for R, S and T with
 * a TD64 current, and TD64 angle and ctrl values. The constructors and properties fill the fields,
 * and ToBinaryStream and ParseBinaryStream move all ten through a binary stream in one fixed
 * order. Equals compares every field, and the == and != operators go through Equals.
 */
using System;
using System.IO;
using Brimeto.Core;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.ServoTest
{
    [Data]
    public class MotorAdcData : DeviceValueType
    {
        /// <summary>
        /// TypeID that identifies this data type
        /// </summary>
        public const ushort TypeId = 5123;

        #region Constructor overloads

        /// <summary>
        /// Gives each TS32 and TD64 field a value from its parameterless constructor, so all ten
        /// are set before any property, Equals or ToBinaryStream call.
        /// </summary>
        public MotorAdcData()
        {
            this.voltageR = new TS32();
            this.voltageS = new TS32();
            this.voltageT = new TS32();
            this.voltage = new TD64();
            this.currentR = new TS32();
            this.currentS = new TS32();
            this.currentT = new TS32();
            this.current = new TD64();
            this.angle = new TD64();
            this.ctrl = new TD64();
        }

        /// <summary>
        /// Takes the ten values in serialization order and stores them as given, without checks.
        /// Voltage and current arguments are easy to swap, because each group has three TS32 values
        /// followed by one TD64 value.
        /// </summary>
        public MotorAdcData(TS32 voltageR, TS32 voltageS, TS32 voltageT, TD64 voltage, TS32 currentR, TS32 currentS, TS32 currentT, TD64 current, TD64 angle, TD64 ctrl)
        {
            this.voltageR = voltageR;
            this.voltageS = voltageS;
            this.voltageT = voltageT;
            this.voltage = voltage;
            this.currentR = currentR;
            this.currentS = currentS;
            this.currentT = currentT;
            this.current = current;
            this.angle = angle;
            this.ctrl = ctrl;
        }
        #endregion

        #region Property data
        /// <summary>
        /// The R, S and T voltages are TS32 while the voltage field is TD64. Each field writes and
        /// reads through its own type, so changing a field's type changes how many bytes that field
        /// takes in the stream.
        /// </summary>
        private TS32 voltageR;

        private TS32 voltageS;

        private TS32 voltageT;

        private TD64 voltage;

        /// <summary>
        /// The current group repeats the voltage layout of three TS32 values followed by one TD64
        /// value. It comes after voltage in every method that walks the fields.
        /// </summary>
        private TS32 currentR;

        private TS32 currentS;

        private TS32 currentT;

        private TD64 current;

        /// <summary>
        /// angle and ctrl close the sample, and both are the last two values written and read.
        /// </summary>
        private TD64 angle;

        private TD64 ctrl;

        #endregion

        #region Properties

        public TS32 VoltageR
        {
            get { return this.voltageR; }
            set { this.voltageR = value; }
        }

        public TS32 VoltageS
        {
            get { return this.voltageS; }
            set { this.voltageS = value; }
        }

        public TS32 VoltageT
        {
            get { return this.voltageT; }
            set { this.voltageT = value; }
        }

        public TD64 Voltage
        {
            get { return this.voltage; }
            set { this.voltage = value; }
        }

        public TS32 CurrentR
        {
            get { return this.currentR; }
            set { this.currentR = value; }
        }

        public TS32 CurrentS
        {
            get { return this.currentS; }
            set { this.currentS = value; }
        }

        public TS32 CurrentT
        {
            get { return this.currentT; }
            set { this.currentT = value; }
        }

        public TD64 Current
        {
            get { return this.current; }
            set { this.current = value; }
        }

        public TD64 Angle
        {
            get { return this.angle; }
            set { this.angle = value; }
        }

        public TD64 Ctrl
        {
            get { return this.ctrl; }
            set { this.ctrl = value; }
        }

        #endregion

        #region Abstract members

        public override ushort Type_Id
        {
            // Returns the class constant, so every instance reports 5123.
            get { return MotorAdcData.TypeId; }
        }
        #endregion

        #region Overrides

        public override int GetHashCode()
        {
            // Returns the same constant for every instance, which stays consistent with Equals
            // however the ten settable fields change.
            return 0;
        }

        /// <summary>
        /// Equal only to an object of exactly type MotorAdcData whose ten fields all pass their own
        /// Equals. The fields are checked in serialization order, and the check stops at the first
        /// mismatch. For example, two samples that differ only in currentS pass five checks and
        /// return false at the sixth. Objects of other types fall back to base.Equals.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (null == obj)
            {
                return false;
            }

            if (obj.GetType() == typeof(MotorAdcData))
            {
                MotorAdcData rhs = (MotorAdcData)obj;

                if (false == this.voltageR.Equals(rhs.voltageR))
                {
                    return false;
                }

                if (false == this.voltageS.Equals(rhs.voltageS))
                {
                    return false;
                }

                if (false == this.voltageT.Equals(rhs.voltageT))
                {
                    return false;
                }

                if (false == this.voltage.Equals(rhs.voltage))
                {
                    return false;
                }

                if (false == this.currentR.Equals(rhs.currentR))
                {
                    return false;
                }

                if (false == this.currentS.Equals(rhs.currentS))
                {
                    return false;
                }

                if (false == this.currentT.Equals(rhs.currentT))
                {
                    return false;
                }

                if (false == this.current.Equals(rhs.current))
                {
                    return false;
                }

                if (false == this.angle.Equals(rhs.angle))
                {
                    return false;
                }

                if (false == this.ctrl.Equals(rhs.ctrl))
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
        /// Otherwise Equals decides, which returns false for a null right side.
        /// </summary>
        public static bool operator ==(MotorAdcData a, MotorAdcData b)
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

        public static bool operator !=(MotorAdcData a, MotorAdcData b)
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
            // The write order is voltages R, S, T, voltage, currents R, S, T, current, angle,
            // ctrl, each through its own ToBinaryStream. The bare throw passes the original
            // exception and stack trace to the caller.
            try
            {
                this.voltageR.ToBinaryStream(writer);
                this.voltageS.ToBinaryStream(writer);
                this.voltageT.ToBinaryStream(writer);
                this.voltage.ToBinaryStream(writer);
                this.currentR.ToBinaryStream(writer);
                this.currentS.ToBinaryStream(writer);
                this.currentT.ToBinaryStream(writer);
                this.current.ToBinaryStream(writer);
                this.angle.ToBinaryStream(writer);
                this.ctrl.ToBinaryStream(writer);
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
            // Reads the ten fields in exactly the order ToBinaryStream writes them. A mismatch
            // here would shift every later field, and because TS32 and TD64 are mixed it could
            // also misread the types.
            try
            {
                Globals.UnPack(reader, out this.voltageR);
                Globals.UnPack(reader, out this.voltageS);
                Globals.UnPack(reader, out this.voltageT);
                Globals.UnPack(reader, out this.voltage);
                Globals.UnPack(reader, out this.currentR);
                Globals.UnPack(reader, out this.currentS);
                Globals.UnPack(reader, out this.currentT);
                Globals.UnPack(reader, out this.current);
                Globals.UnPack(reader, out this.angle);
                Globals.UnPack(reader, out this.ctrl);
                // Set only after ctrl, the last field, has been unpacked, so Complete means all
                // ten hold parsed data.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Fields read before the failure keep their new values, and later fields keep
                // their old ones. Parsed becomes Failed and the exception propagates to the
                // caller.
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }
}
