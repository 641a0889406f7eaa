using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmService
{
    /// <summary>
    /// Reply to SaraDacTriggOffsetSet. It carries only the status block.
    /// </summary>
    [ResponseAttribute]
    public class SaraDacTriggOffsetSet_Response : DeviceResponse<SaraDacTriggOffsetSet_Response>
    {
        /// <summary>
        /// Must equal Func_Id, since 23 decimal is 0x17, and must equal the request's Id.
        /// </summary>
        public const byte Id = 23;

        /// <summary>
        /// The default constructor fills this, so serializing an unparsed reply still writes a
        /// status.
        /// </summary>
        private SaraFpgaStatus status;
        public SaraDacTriggOffsetSet_Response() {
            status = new SaraFpgaStatus();
        }

        public SaraDacTriggOffsetSet_Response(SaraFpgaStatus status) {
            this.status = status;
        }

        public SaraFpgaStatus Status {
            get { return status; }
            set { status = value; }
        }

        /// <summary> Indicates if this this is an internal command. </summary>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal {
            get { return false; }
        }

        /// <summary> The logical function identifier. </summary>
        public override byte Func_Id {
            // Matches Id (0x17 = 23). Together with interface 0x2C it pairs this reply with its
            // request.
            get { return 0x17; }
        }

        /// <summary> The logical function name. </summary>
        public override string Func_Name {
            get { return "SaraDacTriggOffsetSet"; }
        }

        /// <summary> The logical interface identifier. </summary>
        public override byte Func_InterfaceId {
            get { return 0x2C; }
        }

        public override TU16 DefaultTimeOut {
            get { return 0; }
        }


        /// <summary>
        /// Send Response Parameters in binary format
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                //Serializable
                status.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Initialize from a binary stream
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) 
        {
            try
            {
                //Serializable
                Brimeto.Types.Globals.UnPack(reader, out status);

                // Set only after the status has been fully read, so a partial read never reports
                // Valid.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Marks the reply unusable, then rethrows so the caller still sees the failure.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    } // SaraDacTriggOffsetSet_Response
} // EdmService
