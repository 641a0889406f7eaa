using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmService
{
    /// <summary>
    /// Reply to SaraLoadTableCustomSize. Its only payload is the status block, written and read the
    /// same way.
    /// </summary>
    [ResponseAttribute]
    public class SaraLoadTableCustomSize_Response : DeviceResponse<SaraLoadTableCustomSize_Response>
    {
        /// <summary>
        /// Must equal Func_Id, since 19 decimal is 0x13. Change both together.
        /// </summary>
        public const byte Id = 19;

        /// <summary>
        /// The default constructor fills this, so ToBinaryStream has a status to write even when
        /// nothing was parsed.
        /// </summary>
        private SaraFpgaStatus status;
        public SaraLoadTableCustomSize_Response() {
            status = new SaraFpgaStatus();
        }

        public SaraLoadTableCustomSize_Response(SaraFpgaStatus status) {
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
            // Matches the Id constant (0x13 = 19). A request/reply pair is identified by this
            // value together with Func_InterfaceId.
            get { return 0x13; }
        }

        /// <summary> The logical function name. </summary>
        public override string Func_Name {
            get { return "SaraLoadTableCustomSize"; }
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

                // Set only after the status has been read completely, so a partial read never
                // reports Valid.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Marks the message unusable, then rethrows so the caller still sees the read
                // error.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    } // SaraLoadTableCustomSize_Response
} // EdmService
