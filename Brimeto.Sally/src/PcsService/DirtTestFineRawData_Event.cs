/*
 * Delivers a raw data set from the fine dirt test as server event 6 on interface 36, holding only
 * an array of sensor signals. Serialisation writes and reads that single array, and parsing sets
 * Parsed to Complete or Failed.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.PcsService
{
    [DeviceEventAttribute]
    public class DirtTestFineRawData_Event : DeviceEventFromServer<DirtTestFineRawData_Event>
    {
        public const byte Id = 6;

        private TArray<SensorSignal> dataSet;

        public DirtTestFineRawData_Event()
        {
            this.dataSet = new TArray<SensorSignal>();
        }

        public DirtTestFineRawData_Event(TArray<SensorSignal> dataSet)
        {
            this.dataSet = dataSet;
        }

        /// <summary>
        /// Converts between the stored TArray and a plain SensorSignal array via TArray's explicit
        /// conversions.
        /// </summary>
        public SensorSignal[] DataSet
        {
            get { return (SensorSignal[])dataSet; }
            set { dataSet = (TArray<SensorSignal>)value; }
        }

        public override byte Func_Id
        {
            get { return 6; }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override string Func_Name
        {
            get { return "DirtTestFineRawData"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 36; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this.dataSet.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Parsed becomes Complete only once the array is unpacked. Any exception sets it to Failed
        /// and is rethrown.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<TArray<SensorSignal>>(reader, out this.dataSet);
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
