/*
 * Defines the request with id 20 on interface 47 that sends one TU8 resolution value; its
 * response, SetTemperatureConfig_Response, carries no payload. ToBinaryStream writes only the
 * resolution. ParseBinaryStream reads it back and marks the message Complete, or marks it Failed
 * and rethrows if the read fails.
 */
using System;
using System.IO;
using System.ComponentModel;

using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test {
    /// <remarks>Definition of the SetTemperatureConfig_Request message. Responses to this request should use the SetTemperatureConfig_Response message.</remarks>
    [Brimeto.Types.Request()]
    public class SetTemperatureConfig_Request : DeviceRequest<SetTemperatureConfig_Request> {
        public new const byte Id = 20;
        private Brimeto.Types.TU8 resolution;

        public SetTemperatureConfig_Request() {
            // The parameterless constructor presets resolution to 9, unlike the other requests in
            // this namespace, which start from a default value; a request sent without setting
            // Resolution therefore carries 9.
            resolution = new Brimeto.Types.TU8(9);
        }
        public SetTemperatureConfig_Request( Brimeto.Types.TU8 resolution) {
            // Uses the given value unchanged; no range check is made here or in the Resolution
            // setter.
            this.resolution = resolution;
        }
        // Properties
        public  Brimeto.Types.TU8 Resolution { get { return this.resolution; } set { this.resolution = value; } }
        public override  byte Func_Id {
            get { return 20; }
        }
        public override  string Func_Name {
            get { return "SetTemperatureConfig"; }
        }
        public override byte Func_InterfaceId {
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
                resolution.ToBinaryStream(writer);
            } catch ( Exception ex) {
                throw;
            }
        }
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                // Overwrites the preset 9 with whatever value the stream holds, again without any
                // range check.
                Types.Globals.UnPack<Brimeto.Types.TU8>(reader, out resolution);
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            } catch ( Exception ex) {
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
