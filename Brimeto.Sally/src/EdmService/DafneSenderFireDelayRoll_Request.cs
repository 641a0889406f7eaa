/*
 * Defines the outgoing message for the DafneSenderFireDelayRoll function, whose whole payload is
 * one TBool flag. ToBinaryStream writes that flag and ParseBinaryStream reads it back from the
 * same position. The Id, Func_Id and Func_InterfaceId values match those of
 * DafneSenderFireDelayRoll_Response, so the two classes describe the same function.
 */
namespace Brimeto.Sally.EdmService
{
    using global::System;
    using global::System.IO;
    using global::System.ComponentModel;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    [Request]
    public class DafneSenderFireDelayRoll_Request : DeviceRequest<DafneSenderFireDelayRoll_Request>
    {
        /// <summary>
        /// Shared with the response class and returned by Func_Id.
        /// </summary>
        public const byte Id = 36;
        
        private TBool doRoll;
        public TBool DoRoll
        {
            get { return this.doRoll; }
            set { this.doRoll = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public DafneSenderFireDelayRoll_Request()
        {
            // Starts with a fresh TBool so ToBinaryStream can be called on a default-constructed
            // request without meeting a null field.
            this.doRoll = new TBool();
        }
        
        public DafneSenderFireDelayRoll_Request(TBool doRoll)
        {
            this.doRoll = doRoll;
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
            try
            {
                this.doRoll.ToBinaryStream(writer);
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
                Globals.UnPack(reader, out this.doRoll);
                // Set only after the flag has been read. On an exception the catch marks the
                // request Failed and rethrows the original exception unchanged.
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
