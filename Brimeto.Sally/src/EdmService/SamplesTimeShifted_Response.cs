/*
 * Defines the empty-bodied reply to SamplesTimeShifted. It carries only identity values (Id 38,
 * the function name and the interface value shared with the request) and neither writes nor reads
 * payload bytes.
 */
namespace Brimeto.Sally.EdmService
{
    using global::System;
    using global::System.IO;
    using global::System.ComponentModel;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    [Response]
    public class SamplesTimeShifted_Response : DeviceResponse<SamplesTimeShifted_Response>
    {
        public const byte Id = 38;

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public SamplesTimeShifted_Response()
        {
        }
        
        public override byte Func_Id
        {
            get { return Id; }
        }
        
        public override string Func_Name
        {
            get { return "SamplesTimeShifted"; }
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
            // The body is left empty, so serializing this response emits no bytes.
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
                // With nothing to read, the response is marked Complete at once; neither the count
                // argument nor the reader is used.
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
