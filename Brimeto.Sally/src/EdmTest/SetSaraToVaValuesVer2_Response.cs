/*
 * Carries the SaraFpgaStatusVer2 value reported after SetSaraToVaValuesVer2, function 79 on
 * interface 21. The status is the sole payload. ToBinaryStream hands it to the status type's
 * serializer, and ParseBinaryStream fills it through Globals.UnPack and sets Parsed to Complete,
 * or to Failed if an exception occurs.
 */
namespace Brimeto.Sally.EdmTest
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    
    // SetSaraToVaValuesVer2_Response
    // Status result.
    [ResponseAttribute()]
    public class SetSaraToVaValuesVer2_Response : DeviceResponse<SetSaraToVaValuesVer2_Response>
    {
        // Function Identifier.
        public const byte Id = 79;
        
        private SaraFpgaStatusVer2 status;
        
        public SetSaraToVaValuesVer2_Response()
        {
            // A fresh status value exists from construction, so writing never starts from an unset
            // field.
            this.status = new SaraFpgaStatusVer2();
        }
        
        /// <summary>
        /// Stores the status given by the caller without checking it.
        /// </summary>
        public SetSaraToVaValuesVer2_Response(SaraFpgaStatusVer2 status)
        {
            this.status = status;
        }
        
        public SaraFpgaStatusVer2 Status
        {
            get
            {
                return this.status;
            }
            set
            {
                this.status = value;
            }
        }
        
        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }
        
        public override byte Func_Id
        {
            get
            {
                // Returns the same value as the Id constant and as
                // SetSaraToVaValuesVer2_Request.Func_Id.
                return 79;
            }
        }
        
        public override string Func_Name
        {
            get
            {
                return "SetSaraToVaValuesVer2";
            }
        }
        
        public override byte Func_InterfaceId
        {
            get
            {
                return 21;
            }
        }
        
        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }
        
        public override void ToBinaryStream(BinaryWriter writer)
        {

            try {
                // The byte layout belongs to SaraFpgaStatusVer2; nothing else is written.
                this.status.ToBinaryStream(writer);
            }
            catch (Exception) {
                throw;
            }
        }
        
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {

            try {
                // Unpacks the status into the field, whatever count holds.
                Globals.UnPack(reader, out this.status);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                // The object is marked Failed before the rethrow, so the failure stays visible
                // after the exception is handled.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
