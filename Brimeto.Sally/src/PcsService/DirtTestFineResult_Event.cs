/*
 * Carries the fine dirt test outcome as server event 5 on interface 36: a SensorSignalResult for
 * each of two sensors, a combined pass flag and the signal data set. Each nested
 * SensorSignalResult serialises its own four fields. The wire layout is therefore sensor one's
 * block, sensor two's block, the flag and then the array. ParseBinaryStream reads back in that
 * order and records Complete or Failed in Parsed.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.PcsService
{
    [DeviceEventAttribute]
    public class DirtTestFineResult_Event : DeviceEventFromServer<DirtTestFineResult_Event>
    {
        public const byte Id = 5;

        private SensorSignalResult resultSensor1;

        private SensorSignalResult resultSensor2;

        private TBool dirtTestCombi;

        private TArray<SensorSignal> dataSet;

        /// <summary>
        /// Both sensor results start as new default instances, so serialising a fresh event never
        /// meets a null.
        /// </summary>
        public DirtTestFineResult_Event()
        {
            this.resultSensor1 = new SensorSignalResult();
            this.resultSensor2 = new SensorSignalResult();
            this.dirtTestCombi = new TBool();
            this.dataSet = new TArray<SensorSignal>();
        }

        public DirtTestFineResult_Event(SensorSignalResult resultSensor1, SensorSignalResult resultSensor2, TBool dirtTestCombi, TArray<SensorSignal> dataSet)
        {
            this.resultSensor1 = resultSensor1;
            this.resultSensor2 = resultSensor2;
            this.dirtTestCombi = dirtTestCombi;
            this.dataSet = dataSet;
        }

        public SensorSignalResult ResultSensor1
        {
            get { return resultSensor1; }
            set { resultSensor1 = value; }
        }

        public SensorSignalResult ResultSensor2
        {
            get { return resultSensor2; }
            set { resultSensor2 = value; }
        }

        public TBool DirtTestCombi
        {
            get { return dirtTestCombi; }
            set { dirtTestCombi = value; }
        }

        /// <summary>
        /// Plain-array view of dataSet through TArray's conversions.
        /// </summary>
        public SensorSignal[] DataSet
        {
            get { return (SensorSignal[])dataSet; }
            set { dataSet = (TArray<SensorSignal>)value; }
        }

        public override byte Func_Id
        {
            get { return 5; }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override string Func_Name
        {
            get { return "DirtTestFineResult"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 36; }
        }

        /// <summary>
        /// Swapping the two sensor results here without the same change in ParseBinaryStream would
        /// give each sensor the other's values.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this.resultSensor1.ToBinaryStream(writer);
                this.resultSensor2.ToBinaryStream(writer);
                this.dirtTestCombi.ToBinaryStream(writer);
                this.dataSet.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads in write order. On an exception Parsed becomes Failed and the exception
        /// propagates.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<SensorSignalResult>(reader, out this.resultSensor1);
                Globals.UnPack<SensorSignalResult>(reader, out this.resultSensor2);
                Globals.UnPack<TBool>(reader, out this.dirtTestCombi);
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
