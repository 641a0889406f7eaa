using System;
using System.IO;
using System.ComponentModel;

using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test {
    /// <remarks>Definition of the GetTemperature_Request message. Responses to this request should use the GetTemperature_Response message.</remarks>
    [Brimeto.Types.Request()]
    public class GetTemperature_Request : DeviceRequest<GetTemperature_Request> {
        /// <summary>
        /// Id 21 must match Func_Id and GetTemperature_Response.
        /// </summary>
        public new const byte Id = 21;

        public GetTemperature_Request() {
        }
        // Properties
        public override  byte Func_Id {
            get { return 21; }
        }
        public override  string Func_Name {
            get { return "GetTemperature"; }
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
        /// The request has no payload, so nothing is read and count is ignored.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            } catch ( Exception ex) {
                // Failure is set before rethrowing.
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
