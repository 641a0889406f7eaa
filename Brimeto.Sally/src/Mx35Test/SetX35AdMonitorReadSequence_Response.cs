using System;
using System.IO;
using System.ComponentModel;

using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test {
    /// <remarks>Definition of the SetX35AdMonitorReadSequence_Response message. Is sent as the response for the SetX35AdMonitorReadSequence_Request message.</remarks>
    [Brimeto.Types.Response()]
    public class SetX35AdMonitorReadSequence_Response : DeviceResponse<SetX35AdMonitorReadSequence_Response> {
        /// <summary>
        /// Id 18 pairs this response with SetX35AdMonitorReadSequence_Request.
        /// </summary>
        public new const byte Id = 18;

        public SetX35AdMonitorReadSequence_Response() {
        }
        // Properties
        public override  byte Func_Id {
            get { return 18; }
        }
        public override  string Func_Name {
            get { return "SetX35AdMonitorReadSequence"; }
        }
        public override byte Func_InterfaceId {
            // Interface id 47 is shared with every message in this set.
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
        /// The response has no payload, so parsing reads nothing and always sets Success.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            } catch ( Exception ex) {
                // Failure is set before rethrowing so callers see the status.
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
