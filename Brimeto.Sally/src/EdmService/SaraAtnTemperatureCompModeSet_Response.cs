/*
 * Defines the payload-free reply to SaraAtnTemperatureCompModeSet. It matches the request by Id
 * 37, function name and interface value, and it writes no bytes and reads none.
 */
namespace Brimeto.Sally.EdmService
{
    using global::System;
    using global::System.IO;
    using global::System.ComponentModel;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    [Response]
    public class SaraAtnTemperatureCompModeSet_Response : DeviceResponse<SaraAtnTemperatureCompModeSet_Response>
    {
        public const byte Id = 37;

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public SaraAtnTemperatureCompModeSet_Response()
        {
        }
        
        /// <summary>
        /// Returns the constant Id, which equals the request's Id, so the two classes describe the
        /// same function.
        /// </summary>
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
            // The class has no fields, so nothing is written and the serialized body is empty.
            try
            {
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
                // Parsing consumes no bytes from the reader and sets Parsed to Complete right
                // away, whatever count is passed in.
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
