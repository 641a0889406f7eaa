/*
 * Defines the reply for SrxAdcSampleNoise. It carries a DcLevel and a MaxPeakPeak value, both
 * TD64, followed by an array of FrequencyComponent entries. ToBinaryStream writes them in that
 * order, and ParseBinaryStream reads them back in the same order, marking the response Complete
 * only after all three reads succeed. Unlike the other responses in this group, this one has a
 * real payload.
 */
namespace Brimeto.Sally.EdmService
{
    using global::System;
    using global::System.IO;
    using global::System.ComponentModel;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    [Response]
    public class SrxAdcSampleNoise_Response : DeviceResponse<SrxAdcSampleNoise_Response>
    {
        public const byte Id = 35;
        
        private TD64 dcLevel;
        public TD64 DcLevel
        {
            get { return this.dcLevel; }
            set { this.dcLevel = value; }
        }
        
        private TD64 maxPeakPeak;
        public TD64 MaxPeakPeak
        {
            get { return this.maxPeakPeak; }
            set { this.maxPeakPeak = value; }
        }
        
        /// <summary>
        /// Stored as a TArray so that it can serialize itself, while the public property exposes a
        /// plain array. Both accessors convert using explicit casts that are defined outside this
        /// class.
        /// </summary>
        private TArray<FrequencyComponent> freqComponents;
        public FrequencyComponent[] FreqComponents
        {
            get { return (FrequencyComponent[])this.freqComponents; }
            set { this.freqComponents = (TArray<FrequencyComponent>)value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public SrxAdcSampleNoise_Response()
        {
            this.dcLevel = new TD64();
            this.maxPeakPeak = new TD64();
            // Each field starts as a fresh instance so a default-constructed response serializes
            // without a null field.
            this.freqComponents = new TArray<FrequencyComponent>();
        }
        
        public SrxAdcSampleNoise_Response(TD64 dcLevel, TD64 maxPeakPeak, TArray<FrequencyComponent> freqComponents)
        {
            this.dcLevel = dcLevel;
            this.maxPeakPeak = maxPeakPeak;
            this.freqComponents = freqComponents;
        }
        
        public override byte Func_Id
        {
            get { return Id; }
        }
        
        public override string Func_Name
        {
            get { return "SrxAdcSampleNoise"; }
        }
        
        public override byte Func_InterfaceId
        {
            get { return 0x2c; }
        }
        
        public override TU16 DefaultTimeOut
        {
            get { return (TU16)0; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this.dcLevel.ToBinaryStream(writer);
                this.maxPeakPeak.ToBinaryStream(writer);
                // The array goes last, after the two fixed TD64 values, which ParseBinaryStream
                // reads back first. Any reordering here must be mirrored there.
                this.freqComponents.ToBinaryStream(writer);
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
                Globals.UnPack(reader, out this.dcLevel);
                Globals.UnPack(reader, out this.maxPeakPeak);
                Globals.UnPack(reader, out this.freqComponents);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                // Fields read before the failure keep their new values, so a Failed response can
                // hold a mix of old and new data.
                throw;
            }
        }
    }
}
