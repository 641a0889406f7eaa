/*
 * Carries a coarse dirt test result for one CCD sensor as server event 4 on interface 36: the
 * sensor, a pass flag, a bad section count and an array of bad sections. The sensor enum goes
 * through CalrivoSerializeRoot, and the rest through their own value types. Fields are written and
 * read in the same order. Parsing sets Parsed to Complete or Failed.
 */
using System;
using System.IO;
using Brimeto.Sally.AngleTest;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.PcsService
{
    [DeviceEventAttribute]
    public class DirtTestCoarseResult_Event : DeviceEventFromServer<DirtTestCoarseResult_Event>
    {
        public const byte Id = 4;

        private CcdSensor sensor;

        private TBool result;

        private TU16 noBadSections;

        private TArray<BadSection> ugglyLines;

        /// <summary>
        /// The sensor defaults to Vertical2; the other fields start as default wrappers.
        /// </summary>
        public DirtTestCoarseResult_Event()
        {
            this.sensor = CcdSensor.Vertical2;
            this.result = new TBool();
            this.noBadSections = new TU16();
            this.ugglyLines = new TArray<BadSection>();
        }

        public DirtTestCoarseResult_Event(CcdSensor sensor, TBool result, TU16 noBadSections, TArray<BadSection> ugglyLines)
        {
            this.sensor = sensor;
            this.result = result;
            this.noBadSections = noBadSections;
            this.ugglyLines = ugglyLines;
        }

        public CcdSensor Sensor
        {
            get { return sensor; }
            set { sensor = value; }
        }

        public TBool Result
        {
            get { return result; }
            set { result = value; }
        }

        /// <summary>
        /// Stored separately from the array, so nothing in this class keeps it equal to the array
        /// length.
        /// </summary>
        public TU16 NoBadSections
        {
            get { return noBadSections; }
            set { noBadSections = value; }
        }

        /// <summary>
        /// Exposes ugglyLines as a plain BadSection array, and accepts one back, through TArray's
        /// conversions.
        /// </summary>
        public BadSection[] UgglyLines
        {
            get { return (BadSection[])ugglyLines; }
            set { ugglyLines = (TArray<BadSection>)value; }
        }

        public override byte Func_Id
        {
            get { return 4; }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override string Func_Name
        {
            get { return "DirtTestCoarseResult"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 36; }
        }

        /// <summary>
        /// Order: sensor enum first, then result, count and array.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                CalrivoSerializeRoot.WriteEnum<CcdSensor>(this.sensor, writer);
                this.result.ToBinaryStream(writer);
                this.noBadSections.ToBinaryStream(writer);
                this.ugglyLines.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads in write order. An exception marks Parsed Failed and propagates.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                this.sensor = (CcdSensor)CalrivoSerializeRoot.ReadEnum<CcdSensor>(reader);
                Globals.UnPack<TBool>(reader, out this.result);
                Globals.UnPack<TU16>(reader, out this.noBadSections);
                Globals.UnPack<TArray<BadSection>>(reader, out this.ugglyLines);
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
