using System;
using System.IO;
using System.ComponentModel;

using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test {
    /// <remarks>Definition of the ReadClients_Request message. Responses to this request should use the ReadClients_Response message.</remarks>
    [Brimeto.Types.Request()]
    public class ReadClients_Request : DeviceRequest<ReadClients_Request> {
        /// <summary>
        /// Id 16 must match Func_Id and ReadClients_Response.
        /// </summary>
        public new const byte Id = 16;

        public ReadClients_Request() {
        }
        // Properties
        public override  byte Func_Id {
            get { return 16; }
        }
        public override  string Func_Name {
            get { return "ReadClients"; }
        }
        public override byte Func_InterfaceId {
            // Interface id 47 is shared by every message in this set.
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
        /// The request carries no payload, so parsing consumes nothing and always succeeds.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            } catch ( Exception ex) {
                // The Failure branch only runs if setting Parsed itself throws.
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
