using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmService
{
    /// <summary>
    /// Request to load the preset values. It has no parameters, so its payload is empty.
    /// </summary>
    [RequestAttribute]
    public class SetSaraToVaValues_Request : DeviceRequest<SetSaraToVaValues_Request>
    {
        /// <summary>
        /// Must equal Func_Id, since 27 decimal is 0x1B. The reply uses the same value.
        /// </summary>
        public const byte Id = 27;

        public SetSaraToVaValues_Request() {
        }
        /// <summary> Indicates if this this is an internal command. </summary>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal {
            get { return false; }
        }

        /// <summary> The logical function identifier. </summary>
        public override byte Func_Id {
            // Matches Id (0x1B = 27). This value and interface 0x2C pair the request with
            // SetSaraToVaValues_Response.
            get { return 0x1B; }
        }

        /// <summary> The logical function name. </summary>
        public override string Func_Name {
            get { return "SetSaraToVaValues"; }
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
            // Nothing is written, so the serialized request is just its function and interface
            // identifiers.
            try
            {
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
                // No bytes are consumed, so parsing always succeeds whatever count is given.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    } // SetSaraToVaValues_Request
} // EdmService
