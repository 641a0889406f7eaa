using System;
using System.IO;
using System.ComponentModel;

using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test {
    /// <remarks>Definition of the StopAll_Request message. Responses to this request should use the StopAll_Response message.</remarks>
    [Brimeto.Types.Request()]
    public class StopAll_Request : DeviceRequest<StopAll_Request> {
        /// <summary>
        /// Id 17 must match Func_Id and StopAll_Response.
        /// </summary>
        public new const byte Id = 17;

        public StopAll_Request() {
        }
        // Properties
        public override  byte Func_Id {
            get { return 17; }
        }
        public override  string Func_Name {
            get { return "StopAll"; }
        }
        public override byte Func_InterfaceId {
            // Interface id 47 is shared across this message set.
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
        /// There is no payload to read; count is ignored and parsing reports Success.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            } catch ( Exception ex) {
                // Failure is set before rethrowing so the status reflects the exception.
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
