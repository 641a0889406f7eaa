/*
 * Wraps one SensorRow as server event 3 on interface 36. Serialisation delegates to the row's own
 * ToBinaryStream and to UnPack, and parsing sets Parsed to Complete or Failed.
 */
using System;
using System.IO;
using Brimeto.Sally.AngleTest;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.PcsService
{
    [DeviceEventAttribute]
    public class LineOutput_Event : DeviceEventFromServer<LineOutput_Event>
    {
        public const byte Id = 3;

        private SensorRow line;

        /// <summary>
        /// Starts with a default row, so ToBinaryStream works on a new instance.
        /// </summary>
        public LineOutput_Event()
        {
            this.line = new SensorRow();
        }

        public LineOutput_Event(SensorRow line)
        {
            this.line = line;
        }

        public SensorRow Line
        {
            get { return line; }
            set { line = value; }
        }

        public override byte Func_Id
        {
            get { return 3; }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override string Func_Name
        {
            get { return "LineOutput"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 36; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this.line.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The row is replaced by what UnPack produces. An exception marks Parsed Failed and
        /// propagates.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<SensorRow>(reader, out this.line);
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
