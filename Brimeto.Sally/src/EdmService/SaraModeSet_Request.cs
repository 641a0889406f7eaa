using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmService
{
    /// <summary>
    /// Request to set the working mode of one converter. The wire order is the dac enum followed by
    /// the mode enum.
    /// </summary>
    [RequestAttribute]
    public class SaraModeSet_Request : DeviceRequest<SaraModeSet_Request>
    {
        /// <summary>
        /// Must equal Func_Id, since 21 decimal is 0x15. The reply uses the same value.
        /// </summary>
        public const byte Id = 21;

        private SaraDacId dac;
        private SaraFpgaDacMode mode;
        public SaraModeSet_Request() {
            // Defaults to the first converter in Ac mode, so a message built without arguments
            // still serializes.
            dac = SaraDacId.Dac0;
            mode = SaraFpgaDacMode.Ac;
        }

        public SaraModeSet_Request(SaraDacId dac, SaraFpgaDacMode mode) {
            this.dac = dac;
            this.mode = mode;
        }

        public SaraDacId Dac {
            get { return dac; }
            set { dac = value; }
        }

        public SaraFpgaDacMode Mode {
            get { return mode; }
            set { mode = value; }
        }

        /// <summary> Indicates if this this is an internal command. </summary>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal {
            get { return false; }
        }

        /// <summary> The logical function identifier. </summary>
        public override byte Func_Id {
            // Matches Id (0x15 = 21). This value and interface 0x2C pair the request with
            // SaraModeSet_Response.
            get { return 0x15; }
        }

        /// <summary> The logical function name. </summary>
        public override string Func_Name {
            get { return "SaraModeSet"; }
        }

        /// <summary> The logical interface identifier. </summary>
        public override byte Func_InterfaceId {
            get { return 0x2C; }
        }

        public override TU16 DefaultTimeOut {
            get { return 0; }
        }


        /// <summary>
        /// Send Request Parameters in binary format
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // The write order must match ParseBinaryStream. Both fields are enums, so swapping
            // them would not fail but would misread silently.
            try
            {
                //Enum
                dac.WriteEnum(writer);

                //Enum
                mode.WriteEnum(writer);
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
                //Enum
                dac = (SaraDacId)reader.ReadEnum<SaraDacId>();

                //Enum
                mode = (SaraFpgaDacMode)reader.ReadEnum<SaraFpgaDacMode>();

                // Reached only after both enums are read.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Marks the message unusable and rethrows the read error.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    } // SaraModeSet_Request
} // EdmService
