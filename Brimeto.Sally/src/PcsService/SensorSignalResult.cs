/*
 * Holds one sensor's fine dirt test figures as a value type with type id 9221: a pass flag and
 * three TU16 amplitude measures. DirtTestFineResult_Event embeds two of these, so this class's
 * field order is part of that event's wire layout. Equality compares all four fields, the
 * operators route through Equals, and serialisation writes and reads the fields in the same order.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.PcsService
{
    [Data]
    public class SensorSignalResult : DeviceValueType
    {
        /// <summary>
        /// Must match Type_Id.
        /// </summary>
        public const ushort TypeId = 9221;

        private TBool dirtTestResult;

        /// <summary>
        /// The three amplitudes share the TU16 wrapper and go on the wire as mean, std, then sine,
        /// after the flag.
        /// </summary>
        private TU16 meanSignalAmplitude;

        private TU16 stdSignalAmplitude;

        private TU16 sineAmplitude;

        /// <summary>
        /// All four fields start as default wrappers.
        /// </summary>
        public SensorSignalResult()
        {
            this.dirtTestResult = new TBool();
            this.meanSignalAmplitude = new TU16();
            this.stdSignalAmplitude = new TU16();
            this.sineAmplitude = new TU16();
        }

        public SensorSignalResult(TBool dirtTestResult, TU16 meanSignalAmplitude, TU16 stdSignalAmplitude, TU16 sineAmplitude)
        {
            this.dirtTestResult = dirtTestResult;
            this.meanSignalAmplitude = meanSignalAmplitude;
            this.stdSignalAmplitude = stdSignalAmplitude;
            this.sineAmplitude = sineAmplitude;
        }

        public TBool DirtTestResult
        {
            get { return dirtTestResult; }
            set { dirtTestResult = value; }
        }

        public TU16 MeanSignalAmplitude
        {
            get { return meanSignalAmplitude; }
            set { meanSignalAmplitude = value; }
        }

        public TU16 StdSignalAmplitude
        {
            get { return stdSignalAmplitude; }
            set { stdSignalAmplitude = value; }
        }

        public TU16 SineAmplitude
        {
            get { return sineAmplitude; }
            set { sineAmplitude = value; }
        }

        public override ushort Type_Id
        {
            get { return 9221; }
        }

        /// <summary>
        /// Same value for every instance, consistent with Equals whatever the fields hold.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Other runtime types defer to base.Equals. Otherwise fields are compared in declaration
        /// order, and the first mismatch returns false. Example: equal flags and means but std
        /// values 12 and 13 stop at the third check.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (obj.GetType() != typeof(SensorSignalResult))
            {
                return base.Equals(obj);
            }
            SensorSignalResult other = (SensorSignalResult)obj;
            if (!this.dirtTestResult.Equals(other.dirtTestResult))
            {
                return false;
            }
            if (!this.meanSignalAmplitude.Equals(other.meanSignalAmplitude))
            {
                return false;
            }
            if (!this.stdSignalAmplitude.Equals(other.stdSignalAmplitude))
            {
                return false;
            }
            if (!this.sineAmplitude.Equals(other.sineAmplitude))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Two nulls are equal, and a null left side is unequal. Otherwise Equals decides, which
        /// rejects a null right side.
        /// </summary>
        public static bool operator ==(SensorSignalResult a, SensorSignalResult b)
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

        public static bool operator !=(SensorSignalResult a, SensorSignalResult b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Changing this order also changes the layout of DirtTestFineResult_Event, which writes
        /// two of these back to back.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this.dirtTestResult.ToBinaryStream(writer);
                this.meanSignalAmplitude.ToBinaryStream(writer);
                this.stdSignalAmplitude.ToBinaryStream(writer);
                this.sineAmplitude.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads in write order. Failure marks Parsed Failed and rethrows.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<TBool>(reader, out this.dirtTestResult);
                Globals.UnPack<TU16>(reader, out this.meanSignalAmplitude);
                Globals.UnPack<TU16>(reader, out this.stdSignalAmplitude);
                Globals.UnPack<TU16>(reader, out this.sineAmplitude);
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
