/*
 * Holds the SaraFpgaStatusVer2 value returned for SetSaraFixStartEndVer2, function 76 on interface
 * 21. The status is the only payload. ToBinaryStream lets the status type write itself, and
 * ParseBinaryStream reads it back with Globals.UnPack and sets Parsed to Complete, or to Failed if
 * an exception occurs.
 */
namespace Brimeto.Sally.EdmTest
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    
    // SetSaraFixStartEndVer2_Response
    [ResponseAttribute()]
    public class SetSaraFixStartEndVer2_Response : DeviceResponse<SetSaraFixStartEndVer2_Response>
    {
        // Function Identifier.
        public const byte Id = 76;
        
        private SaraFpgaStatusVer2 status;
        
        public SetSaraFixStartEndVer2_Response()
        {
            // Creates a status value at construction, so there is always something to serialize.
            this.status = new SaraFpgaStatusVer2();
        }
        
        /// <summary>
        /// Takes the status exactly as passed in.
        /// </summary>
        public SetSaraFixStartEndVer2_Response(SaraFpgaStatusVer2 status)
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
                // Returns the same value as the Id constant, 76.
                return 76;
            }
        }
        
        public override string Func_Name
        {
            get
            {
                return "SetSaraFixStartEndVer2";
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
                // Serialization of the status is left to SaraFpgaStatusVer2.
                this.status.ToBinaryStream(writer);
            }
            catch (Exception) {
                throw;
            }
        }
        
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {

            try {
                // Reads the status into the field; count is not consulted.
                Globals.UnPack(reader, out this.status);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                // Records Failed before rethrowing, so a caller that catches the error can see it
                // on the object.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
