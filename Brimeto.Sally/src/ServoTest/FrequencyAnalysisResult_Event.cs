/*
 * Carries one frequency-analysis result of three TD64 values, amplitude, phase and frequency, as
 * an event from the server, and converts it to and from a binary stream. The event reports Func_Id
 * 1, Func_InterfaceId 20 and the name FrequencyAnalysisResult. ToBinaryStream and
 * ParseBinaryStream must handle the three values in the same order so that an event reads back as
 * it was written.
 */
using Brimeto.Types.Devices;
using System.IO;
using Brimeto.Types;
using Brimeto.Sally.ServoTest;

namespace Brimeto.Sally.ServoTest
{
    [DeviceEvent]
    public class FrequencyAnalysisResult_Event : DeviceEventFromServer<FrequencyAnalysisResult_Event>
    {
        /// <summary>
        /// Func_Id returns this constant, and Func_InterfaceId returns 20; together they identify
        /// this event.
        /// </summary>
        public const byte Id = 1;

        TD64 amplitude;
        TD64 phase;
        TD64 frequency;

        /// <summary>
        /// Gives each value a fresh TD64 so that an event can be written or filled by a parse
        /// before anything is assigned.
        /// </summary>
        public FrequencyAnalysisResult_Event()
            : base()
        {
            amplitude = new TD64();
            phase = new TD64();
            frequency = new TD64();
        }

        /// <summary>
        /// Stores the three values as given, in the order they are later written.
        /// </summary>
        public FrequencyAnalysisResult_Event(TD64 amplitude, TD64 phase, TD64 frequency)
            : base()
        {
            this.amplitude = amplitude;
            this.phase = phase;
            this.frequency = frequency;
        }

        public TD64 Amplitude
        {
            get { return amplitude; }
            set { amplitude = value; }
        }
        public TD64 Phase
        {
            get { return phase; }
            set { phase = value; }
        }
        public TD64 Frequency
        {
            get { return frequency; }
            set { frequency = value; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override string Func_Name
        {
            get { return "FrequencyAnalysisResult"; }
        }
        public override byte Func_InterfaceId
        {
            get { return 20; }
        }

        /// <summary>
        /// Writes amplitude, then phase, then frequency. ParseBinaryStream reads the values in this
        /// same order, so a reorder here must be made there too. Exceptions reach the caller
        /// unchanged.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                amplitude.ToBinaryStream(writer);
                phase.ToBinaryStream(writer);
                frequency.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Parsed becomes Complete only after frequency, the last value, has been read. If any read
        /// throws, Parsed is set to Failed and the exception is rethrown, so callers can check the
        /// status afterwards.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out amplitude);
                Globals.UnPack(reader, out phase);
                Globals.UnPack(reader, out frequency);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }// class

}// namespace
