/*
 * Builds the WriteMotorAdcSettings request, a thirteen-field settings block: an enable flag, the
 * sample rate, size and delay, four TBool flags for horizontal and vertical voltage and current,
 * and five mode enums. ToBinaryStream writes the fields in declaration order. TBool and TU8 values
 * use their own ToBinaryStream, and the Mad enums use CalrivoSerializeRoot.WriteEnum.
 * ParseBinaryStream reads the fields back in the same order with Globals.UnPack and ReadEnum.
 * Parsing ends with Parsed set to Complete, or set to Failed before rethrowing. Id 0x02 and
 * interface 15 match the response class.
 */
using System; 
using System.IO;
using System.ComponentModel;

using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonDiagnostics;

namespace Brimeto.Sally.PcsTest
{
    [Request()]
    public class WriteMotorAdcSettings_Request : DeviceRequest< WriteMotorAdcSettings_Request>
    {
        /// <summary>
        /// this function is to initialize and controle the ADC.
        /// This set the clock rate, the sample delay of the samples and the sample size.
        /// 
        /// </summary>
        public const byte Id = 0x02;
                
        /// <summary>
        /// The enable flag is the first value in the payload and starts as a default TBool.
        /// </summary>
        private TBool enable;
        private MadSampleRate sampleRate;

        private MadSampleSize sampleSize;

        /// <summary>
        /// Sample delay is the only TU8 in the block and is written fourth, after the two sampling
        /// enums.
        /// </summary>
        private TU8 sampleDelay;

        private TBool horVoltage;

        private TBool vertVoltage;

        private TBool horCurrent;

        private TBool vertCurrent;

        private MadRunMode runMode;

        private MadSource source;

        private MadScale autoScale;

        private MadBurstMode burstMode;

        private MadSwap swapCurrent;
        /// <summary>
        /// The defaults are SampleRate64, SampleSize1, run mode CcdSynced, source Debug, NoScale,
        /// BurstDisable and NoSwap. The delay and all five TBool flags are default-constructed. A
        /// request sent without changes therefore carries exactly these enum members.
        /// </summary>
        public WriteMotorAdcSettings_Request()
        {
            enable = new TBool();
            
            sampleRate = MadSampleRate.SampleRate64;
            
            sampleSize = MadSampleSize.SampleSize1;
            
            sampleDelay = new TU8();
            
            horVoltage = new TBool();
            
            vertVoltage = new TBool();
            
            horCurrent = new TBool();
            
            vertCurrent = new TBool();
            
            runMode = MadRunMode.CcdSynced;
            
            source = MadSource.Debug;
            
            autoScale = MadScale.NoScale;
            
            burstMode = MadBurstMode.BurstDisable;
            
            swapCurrent = MadSwap.NoSwap;
        }
        /// <summary>
        /// The arguments follow wire order, so a call lists the values as they will appear in the
        /// payload. Each one is stored as given, without the defaults of the parameterless
        /// constructor.
        /// </summary>
        public WriteMotorAdcSettings_Request(TBool  enable, MadSampleRate sampleRate, MadSampleSize sampleSize, TU8 sampleDelay, TBool  horVoltage, TBool  vertVoltage, TBool  horCurrent, TBool  vertCurrent, MadRunMode runMode, MadSource source, MadScale autoScale, MadBurstMode burstMode, MadSwap swapCurrent)
        {
            this.enable = enable;
            
            this.sampleRate = sampleRate;
            
            this.sampleSize = sampleSize;
            
            this.sampleDelay = sampleDelay;
            
            this.horVoltage = horVoltage;
            
            this.vertVoltage = vertVoltage;
            
            this.horCurrent = horCurrent;
            
            this.vertCurrent = vertCurrent;
            
            this.runMode = runMode;
            
            this.source = source;
            
            this.autoScale = autoScale;
            
            this.burstMode = burstMode;
            
            this.swapCurrent = swapCurrent;
        }
        
        public TBool Enable
        {
            get { return this.enable; }
            set { this.enable = value; }
        }
        
        public MadSampleRate SampleRate
        {
            get { return this.sampleRate; }
            set { this.sampleRate = value; }
        }

        public MadSampleSize SampleSize
        {
            get { return this.sampleSize; }
            set { this.sampleSize = value; }
        }

        public TU8 SampleDelay
        {
            get { return this.sampleDelay; }
            set { this.sampleDelay = value; }
        }

        public TBool HorVoltage
        {
            get { return this.horVoltage; }
            set { this.horVoltage = value; }
        }

        public TBool VertVoltage
        {
            get { return this.vertVoltage; }
            set { this.vertVoltage = value; }
        }

        public TBool HorCurrent
        {
            get { return this.horCurrent; }
            set { this.horCurrent = value; }
        }

        public TBool VertCurrent
        {
            get { return this.vertCurrent; }
            set { this.vertCurrent = value; }
        }

        public MadRunMode RunMode
        {
            get { return this.runMode; }
            set { this.runMode = value; }
        }

        public MadSource Source
        {
            get { return this.source; }
            set { this.source = value; }
        }

        public MadScale AutoScale
        {
            get { return this.autoScale; }
            set { this.autoScale = value; }
        }

        public MadBurstMode BurstMode
        {
            get { return this.burstMode; }
            set { this.burstMode = value; }
        }

        public MadSwap SwapCurrent
        {
            get { return this.swapCurrent; }
            set { this.swapCurrent = value; }
        }
        
        [DefaultValue(false)]
        
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public override byte Func_Id
        {
            get { return Id; }
        }
        public override string Func_Name
        {
            get { return "WriteMotorAdcSettings"; }
        }
        public override byte Func_InterfaceId
        {
            get { return 15; }
        }
        public override TU16 DefaultTimeOut
        {
            get { return new TU16(0); }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                                 // The order is enable, rate, size, delay, the four voltage and
                                 // current flags, then runMode, source, autoScale, burstMode and
                                 // swapCurrent. Inserting or moving a field here without the same
                                 // change in ParseBinaryStream shifts every later value.
                                 enable.ToBinaryStream(writer);
                                 // Each Mad enum is encoded by CalrivoSerializeRoot.WriteEnum, so
                                 // its byte form comes from that helper and not from this class.
                                 CalrivoSerializeRoot.WriteEnum<MadSampleRate>(sampleRate, writer);
                                 CalrivoSerializeRoot.WriteEnum<MadSampleSize>(sampleSize, writer);
                                 sampleDelay.ToBinaryStream(writer);
                                 horVoltage.ToBinaryStream(writer);
                                 vertVoltage.ToBinaryStream(writer);
                                 horCurrent.ToBinaryStream(writer);
                                 vertCurrent.ToBinaryStream(writer);
                                 CalrivoSerializeRoot.WriteEnum<MadRunMode>(runMode, writer);
                                 CalrivoSerializeRoot.WriteEnum<MadSource>(source, writer);
                                 CalrivoSerializeRoot.WriteEnum<MadScale>(autoScale, writer);
                                 CalrivoSerializeRoot.WriteEnum<MadBurstMode>(burstMode, writer);
                                 CalrivoSerializeRoot.WriteEnum<MadSwap>(swapCurrent, writer);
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
                                 // If one read throws, the fields before it already hold new
                                 // values and the later ones keep their previous values.
                                 Globals.UnPack(reader, out enable);
                                 // Each ReadEnum result is cast to the field's enum type. Every
                                 // ReadEnum must use the same type argument as the matching
                                 // WriteEnum, or the payload is decoded as the wrong enum.
                                 sampleRate = (MadSampleRate)CalrivoSerializeRoot.ReadEnum<MadSampleRate>(reader);
                                 sampleSize = (MadSampleSize)CalrivoSerializeRoot.ReadEnum<MadSampleSize>(reader);
                                 Globals.UnPack(reader, out sampleDelay);
                                 Globals.UnPack(reader, out horVoltage);
                                 Globals.UnPack(reader, out vertVoltage);
                                 Globals.UnPack(reader, out horCurrent);
                                 Globals.UnPack(reader, out vertCurrent);
                                 runMode = (MadRunMode)CalrivoSerializeRoot.ReadEnum<MadRunMode>(reader);
                                 source = (MadSource)CalrivoSerializeRoot.ReadEnum<MadSource>(reader);
                                 autoScale = (MadScale)CalrivoSerializeRoot.ReadEnum<MadScale>(reader);
                                 burstMode = (MadBurstMode)CalrivoSerializeRoot.ReadEnum<MadBurstMode>(reader);
                                 swapCurrent = (MadSwap)CalrivoSerializeRoot.ReadEnum<MadSwap>(reader);

                // Complete is set only after all thirteen values have been read.
                Parsed = ParsedStatus.Complete;
            }

            catch (Exception)
            {
                // Failed is recorded before the rethrow so a caller can still see that parsing
                // failed.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
