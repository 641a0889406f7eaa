using System;
using System.IO;
using System.ComponentModel;

using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test {
    /// <remarks>Definition of the X35AdMonitorReadSequence_Request message. Responses to this request should use the X35AdMonitorReadSequence_Response message.</remarks>
    [Brimeto.Types.Request()]
    public class X35AdMonitorReadSequence_Request : DeviceRequest<X35AdMonitorReadSequence_Request> {
        /// <summary>
        /// Id 19 must match Func_Id and X35AdMonitorReadSequence_Response.
        /// </summary>
        public new const byte Id = 19;

        public X35AdMonitorReadSequence_Request() {
        }
        // Properties
        public override  byte Func_Id {
            get { return 19; }
        }
        public override  string Func_Name {
            get { return "X35AdMonitorReadSequence"; }
        }
        public override byte Func_InterfaceId {
            // Interface id 47 is common to this message set.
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
        /// No payload: nothing is read from the stream and count is ignored.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            } catch ( Exception ex) {
                // Parsed becomes Failure before the exception propagates.
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
