using System;
using System.IO;
using System.ComponentModel;

using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test {
    /// <remarks>Definition of the RegFunction_Response message. Is sent as the response for the RegFunction_Request message.</remarks>
    [Brimeto.Types.Response()]
    public class RegFunction_Response : DeviceResponse<RegFunction_Response> {
        /// <summary>
        /// The constant Id repeats Func_Id; both must hold 12 so the message is matched to
        /// RegFunction_Request.
        /// </summary>
        public new const byte Id = 12;

        public RegFunction_Response() {
        }
        // Properties
        public override  byte Func_Id {
            get { return 12; }
        }
        public override  string Func_Name {
            get { return "RegFunction"; }
        }
        public override byte Func_InterfaceId {
            // Every message in this set shares interface id 47; changing it alone would detach
            // this message from its request.
            get { return 47; }
        }
        public override Types.TU16 DefaultTimeOut {
            get { return ((Types.TU16)0); }
        }
        /// <summary>
        /// Get whether this is an internal type that should not be exposed via device protocol interface.
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        // Methods
        public override void ToBinaryStream(BinaryWriter writer) {
            try {
            } catch ( Exception ex) {
                throw;
            }
        }
        /// <summary>
        /// The message carries no payload, so parsing reads nothing from the reader and ignores
        /// count.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            } catch ( Exception ex) {
                // Parsed is set to Failure before rethrowing so callers can inspect the status
                // after an exception.
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
