/*
 * Carries a sensor offset check result as server event 7 on interface 36: a pass flag, the offset,
 * the amplitude and an array of samples. ToBinaryStream writes the four fields in a fixed order,
 * and ParseBinaryStream reads them back in that same order. The two methods must change together,
 * or the reader takes bytes meant for one field as another. ParseBinaryStream also records in
 * Parsed whether decoding finished or failed.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.PcsService
{
    [DeviceEventAttribute]
    public class CheckSensorOffsetResult_Event : DeviceEventFromServer<CheckSensorOffsetResult_Event>
    {
        /// <summary>
        /// Repeats the value returned by Func_Id; the two must stay equal.
        /// </summary>
        public const byte Id = 7;

        private TBool sensorOffsetOk;

        private TD64 offset;

        private TD64 amplitude;

        private TArray<TD64> data;

        /// <summary>
        /// Each field gets a fresh default wrapper, so a new instance can be serialised without
        /// meeting a null field.
        /// </summary>
        public CheckSensorOffsetResult_Event()
        {
            this.sensorOffsetOk = new TBool();
            this.offset = new TD64();
            this.amplitude = new TD64();
            this.data = new TArray<TD64>();
        }

        public CheckSensorOffsetResult_Event(TBool sensorOffsetOk, TD64 offset, TD64 amplitude, TArray<TD64> data)
        {
            this.sensorOffsetOk = sensorOffsetOk;
            this.offset = offset;
            this.amplitude = amplitude;
            this.data = data;
        }

        public TBool SensorOffsetOk
        {
            get { return sensorOffsetOk; }
            set { sensorOffsetOk = value; }
        }

        public TD64 Offset
        {
            get { return offset; }
            set { offset = value; }
        }

        public TD64 Amplitude
        {
            get { return amplitude; }
            set { amplitude = value; }
        }

        /// <summary>
        /// Exposes the stored TArray as a plain TD64 array and takes one back, through TArray's
        /// explicit conversions.
        /// </summary>
        public TD64[] Data
        {
            get { return (TD64[])data; }
            set { data = (TArray<TD64>)value; }
        }

        public override byte Func_Id
        {
            get { return 7; }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override string Func_Name
        {
            get { return "CheckSensorOffsetResult"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 36; }
        }

        /// <summary>
        /// Wire order is flag, offset, amplitude, data. An exception from any field is rethrown as
        /// is, and bytes already written stay in the writer.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this.sensorOffsetOk.ToBinaryStream(writer);
                this.offset.ToBinaryStream(writer);
                this.amplitude.ToBinaryStream(writer);
                this.data.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the fields in the order ToBinaryStream wrote them. On any exception Parsed is set
        /// to Failed before rethrowing, so fields unpacked before the fault keep their new values.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<TBool>(reader, out this.sensorOffsetOk);
                Globals.UnPack<TD64>(reader, out this.offset);
                Globals.UnPack<TD64>(reader, out this.amplitude);
                Globals.UnPack<TArray<TD64>>(reader, out this.data);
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
