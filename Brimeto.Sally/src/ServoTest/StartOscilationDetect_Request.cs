/*
 * Carries the StartOscilationDetect request, function 11 on interface 20, with six settings:
 * startIndex, stopIndex, delay, threshold, forgettingFactor and thresholdAfterFiltering.
 * ToBinaryStream writes them in that order, and ParseBinaryStream reads them back in the same
 * order through Globals.UnPack. The field list, both methods and the receiver's layout must stay
 * aligned. StopOscilationDetect, id 12, is a separate call with no payload.
 */
namespace Brimeto.Sally.ServoTest
{

    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;


    [Request()] 
    public class StartOscilationDetect_Request : DeviceRequest<StartOscilationDetect_Request>
    {
        public const byte Id = 11;

        /// <summary>
        /// No ordering or range check is made between startIndex and stopIndex; both go out
        /// unchanged.
        /// </summary>
        private TU8 startIndex;
        private TU8 stopIndex;
        private TU32 delay;
        private TD64 threshold;
        /// <summary>
        /// forgettingFactor has its own type, unlike the two TD64 thresholds around it, and is
        /// encoded by that type's own methods.
        /// </summary>
        private TD32 forgettingFactor;
        private TD64 thresholdAfterFiltering;


        public StartOscilationDetect_Request()
            : base()
        {
            this.startIndex = new TU8();
            this.stopIndex = new TU8();
            this.delay = new TU32();
            this.threshold = new TD64();
            this.forgettingFactor = new TD32();
            this.thresholdAfterFiltering = new TD64();
        }


        /// <summary>
        /// Assigns the six arguments to the fields as given, with no validation of their values or
        /// of how they relate.
        /// </summary>
        public StartOscilationDetect_Request(TU8 startIndex, TU8 stopIndex, TU32 delay, TD64 threshold, TD32 forgettingFactor, TD64 thresholdAfterFiltering)
        {
            this.startIndex = startIndex;
            this.stopIndex = stopIndex;
            this.delay = delay;
            this.threshold = threshold;
            this.forgettingFactor = forgettingFactor;
            this.thresholdAfterFiltering = thresholdAfterFiltering;
        }


        public TU8 StartIndex
        {
            get { return this.startIndex; }
            set { this.startIndex = value; }
        }


        public TU8 StopIndex
        {
            get { return this.stopIndex; }
            set { this.stopIndex = value; }
        }


        public TU32 Delay
        {
            get { return this.delay; }
            set { this.delay = value; }
        }


        public TD64 Threshold
        {
            get { return this.threshold; }
            set { this.threshold = value; }
        }


        public TD32 ForgettingFactor
        {
            get { return this.forgettingFactor; }
            set { this.forgettingFactor = value; }
        }


        public TD64 ThresholdAfterFiltering
        {
            get { return this.thresholdAfterFiltering; }
            set { this.thresholdAfterFiltering = value; }
        }


        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }


        public override byte Func_Id
        {
            get { return 11; }
        }


        public override string Func_Name
        {
            get { return "StartOscilationDetect"; }
        }


        public override byte Func_InterfaceId
        {
            get { return 20; }
        }


        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }


        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Writes the six values back to back; moving any line changes the byte layout the
                // receiver expects.
                this.startIndex.ToBinaryStream(writer);
                this.stopIndex.ToBinaryStream(writer);
                this.delay.ToBinaryStream(writer);
                this.threshold.ToBinaryStream(writer);
                this.forgettingFactor.ToBinaryStream(writer);
                this.thresholdAfterFiltering.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }


        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Each read mirrors a write line for line, and each UnPack overwrites its field
                // through out.
                Globals.UnPack(reader, out this.startIndex);
                Globals.UnPack(reader, out this.stopIndex);
                Globals.UnPack(reader, out this.delay);
                Globals.UnPack(reader, out this.threshold);
                Globals.UnPack(reader, out this.forgettingFactor);
                Globals.UnPack(reader, out this.thresholdAfterFiltering);
                
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Set before the rethrow so callers can tell that the fields may be only partly
                // updated.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }


    }//StartOscilationDetect_Request

}//namespace Brimeto.Sally.ServoTest
