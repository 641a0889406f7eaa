using System;
using System.IO;
using System.ComponentModel;

using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test {
    /// <remarks>Definition of the UnregFunction_Response message. Is sent as the response for the UnregFunction_Request message.</remarks>
    [Brimeto.Types.Response()]
    public class UnregFunction_Response : DeviceResponse<UnregFunction_Response> {
        /// <summary>
        /// Shares id 13 with UnregFunction_Request so the response can be paired with it.
        /// </summary>
        public new const byte Id = 13;

        public UnregFunction_Response() {
        }
        // Properties
        public override  byte Func_Id {
            get { return 13; }
        }
        public override  string Func_Name {
            get { return "UnregFunction"; }
        }
        public override byte Func_InterfaceId {
            // Interface id 47 is common to every message in this set and must stay aligned with
            // the request.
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
        /// Empty payload: nothing is read and count is ignored, so parsing always reports Success.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            } catch ( Exception ex) {
                // Failure is recorded before rethrowing so the status is visible to the caller.
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
