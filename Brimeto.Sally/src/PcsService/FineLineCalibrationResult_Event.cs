/*
 * Reports the result of fine line calibration for a CCD sensor as server event 2 on interface 36:
 * the chosen best line, per-line values and the sensor. Unlike the coarse dirt test event, the
 * sensor enum is written last, after the line array. Parsing reads it at that same position.
 * Parsed records whether decoding completed.
 */
using System;
using System.IO;
using Brimeto.Sally.AngleTest;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.PcsService
{
    [DeviceEventAttribute]
    public class FineLineCalibrationResult_Event : DeviceEventFromServer<FineLineCalibrationResult_Event>
    {
        public const byte Id = 2;

        private TU16 bestLine;

        private TArray<LineValue> lineResult;

        private CcdSensor sensor;

        /// <summary>
        /// Sensor defaults to Vertical2; the other fields start empty.
        /// </summary>
        public FineLineCalibrationResult_Event()
        {
            this.bestLine = new TU16();
            this.lineResult = new TArray<LineValue>();
            this.sensor = CcdSensor.Vertical2;
        }

        public FineLineCalibrationResult_Event(TU16 bestLine, TArray<LineValue> lineResult, CcdSensor sensor)
        {
            this.bestLine = bestLine;
            this.lineResult = lineResult;
            this.sensor = sensor;
        }

        /// <summary>
        /// Stored apart from lineResult, so nothing here checks that it falls within that array.
        /// </summary>
        public TU16 BestLine
        {
            get { return bestLine; }
            set { bestLine = value; }
        }

        public LineValue[] LineResult
        {
            get { return (LineValue[])lineResult; }
            set { lineResult = (TArray<LineValue>)value; }
        }

        public CcdSensor Sensor
        {
            get { return sensor; }
            set { sensor = value; }
        }

        public override byte Func_Id
        {
            get { return 2; }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override string Func_Name
        {
            get { return "FineLineCalibrationResult"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 36; }
        }

        /// <summary>
        /// Order is best line, line array, then the sensor enum through CalrivoSerializeRoot.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this.bestLine.ToBinaryStream(writer);
                this.lineResult.ToBinaryStream(writer);
                CalrivoSerializeRoot.WriteEnum<CcdSensor>(this.sensor, writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads in the same order. Failure sets Parsed to Failed and rethrows.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<TU16>(reader, out this.bestLine);
                Globals.UnPack<TArray<LineValue>>(reader, out this.lineResult);
                this.sensor = (CcdSensor)CalrivoSerializeRoot.ReadEnum<CcdSensor>(reader);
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
