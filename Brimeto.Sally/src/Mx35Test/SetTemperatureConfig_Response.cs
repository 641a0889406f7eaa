using System;
using System.IO;
using System.ComponentModel;

using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test {
    /// <remarks>Definition of the SetTemperatureConfig_Response message. Is sent as the response for the SetTemperatureConfig_Request message.</remarks>
    [Brimeto.Types.Response()]
    public class SetTemperatureConfig_Response : DeviceResponse<SetTemperatureConfig_Response> {
        /// <summary>
        /// Id 20 pairs this response with SetTemperatureConfig_Request.
        /// </summary>
        public new const byte Id = 20;

        public SetTemperatureConfig_Response() {
        }
        // Properties
        public override  byte Func_Id {
            get { return 20; }
        }
        public override  string Func_Name {
            get { return "SetTemperatureConfig"; }
        }
        public override byte Func_InterfaceId {
            // Interface id 47 must match the request's.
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
        /// The response has no payload; nothing is read and parsing reports Success.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            } catch ( Exception ex) {
                // Failure is recorded before the exception propagates.
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
