/*
 * Defines the reply to DafneSenderFireDelayRoll, which carries no payload. It only identifies
 * itself with the same Id, name and interface value as the request, and its serialization methods
 * neither write nor read any bytes.
 */
namespace Brimeto.Sally.EdmService
{
    using global::System;
    using global::System.IO;
    using global::System.ComponentModel;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    [Response]
    public class DafneSenderFireDelayRoll_Response : DeviceResponse<DafneSenderFireDelayRoll_Response>
    {
        public const byte Id = 36;

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public DafneSenderFireDelayRoll_Response()
        {
        }
        
        public override byte Func_Id
        {
            get { return Id; }
        }
        
        public override string Func_Name
        {
            get { return "DafneSenderFireDelayRoll"; }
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
            // Nothing is written, so the serialized body of this response is empty.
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
                // No field is read from the reader, so parsing succeeds at once and leaves the
                // reader's position unchanged whatever count is passed.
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
