/*
 * Wraps one SensorData record as server event 1 on interface 36. Writing and parsing both delegate
 * to that record, and parsing records Complete or Failed in Parsed.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.PcsService
{
    [DeviceEventAttribute]
    public class SensorOutput_Event : DeviceEventFromServer<SensorOutput_Event>
    {
        public const byte Id = 1;

        private SensorData sData;

        /// <summary>
        /// A default record lets a new event be serialised at once.
        /// </summary>
        public SensorOutput_Event()
        {
            this.sData = new SensorData();
        }

        public SensorOutput_Event(SensorData sData)
        {
            this.sData = sData;
        }

        public SensorData SData
        {
            get { return sData; }
            set { sData = value; }
        }

        public override byte Func_Id
        {
            get { return 1; }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override string Func_Name
        {
            get { return "SensorOutput"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 36; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this.sData.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Replaces sData with the unpacked record. On an exception Parsed becomes Failed and the
        /// exception propagates.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<SensorData>(reader, out this.sData);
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
