/*
 * Defines the request for SaraAtnTemperatureCompModeSet, whose single payload field is a
 * SaraAtnTemperatureCompMode value. The mode is an enum rather than a type with its own
 * ToBinaryStream, so both directions go through CalrivoSerializeRoot's WriteEnum and ReadEnum. The
 * Id and interface value match SaraAtnTemperatureCompModeSet_Response.
 */
namespace Brimeto.Sally.EdmService
{
    using global::System;
    using global::System.IO;
    using global::System.ComponentModel;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    [Request]
    public class SaraAtnTemperatureCompModeSet_Request : DeviceRequest<SaraAtnTemperatureCompModeSet_Request>
    {
        public const byte Id = 37;
        
        private SaraAtnTemperatureCompMode mode;
        public SaraAtnTemperatureCompMode Mode
        {
            get { return this.mode; }
            set { this.mode = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public SaraAtnTemperatureCompModeSet_Request()
        {
            // Using new on an enum yields its zero value, so a default request carries whichever
            // member has the numeric value zero.
            this.mode = new SaraAtnTemperatureCompMode();
        }
        
        public SaraAtnTemperatureCompModeSet_Request(SaraAtnTemperatureCompMode mode)
        {
            this.mode = mode;
        }
        
        public override byte Func_Id
        {
            get { return Id; }
        }
        
        public override string Func_Name
        {
            get { return "SaraAtnTemperatureCompModeSet"; }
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
                // The encoding is left to CalrivoSerializeRoot. ParseBinaryStream must call ReadEnum
                // with the same type argument so both sides agree on it.
                CalrivoSerializeRoot.WriteEnum<SaraAtnTemperatureCompMode>(this.mode, writer);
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
                // The explicit cast converts ReadEnum's result to the mode type. A C# enum cast
                // accepts any number within the range of the underlying type without checking that
                // it names a defined member.
                this.mode = (SaraAtnTemperatureCompMode)CalrivoSerializeRoot.ReadEnum<SaraAtnTemperatureCompMode>(reader);
                // Marked Complete only after the mode has been read; a throw from ReadEnum leads
                // to Failed and a rethrow instead.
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
