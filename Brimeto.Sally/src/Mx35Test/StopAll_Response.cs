using System;
using System.IO;
using System.ComponentModel;

using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test {
    /// <remarks>Definition of the StopAll_Response message. Is sent as the response for the StopAll_Request message.</remarks>
    [Brimeto.Types.Response()]
    public class StopAll_Response : DeviceResponse<StopAll_Response> {
        /// <summary>
        /// Id 17 pairs this response with StopAll_Request.
        /// </summary>
        public new const byte Id = 17;

        public StopAll_Response() {
        }
        // Properties
        public override  byte Func_Id {
            get { return 17; }
        }
        public override  string Func_Name {
            get { return "StopAll"; }
        }
        public override byte Func_InterfaceId {
            // Interface id 47 must stay the same as the request's.
            get { return 47; }
        }
        public override Brimeto.Types.TU16 DefaultTimeOut {
            get { return ((Brimeto.Types.TU16)0); }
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
        /// Empty payload: nothing is read, so a received response always parses as Success.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            } catch ( Exception ex) {
                // Parsed is set to Failure before the exception propagates.
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
