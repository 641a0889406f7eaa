/*
 * Defines the request with id 18 on interface 47 whose only payload is a TU8 read mask; its
 * response type carries no data. The mask is passed through unchanged. ToBinaryStream writes it,
 * and ParseBinaryStream unpacks it into readMask and sets Parsed to Complete. A throw during
 * unpacking sets Parsed to Failed before the exception is rethrown.
 */
using System;
using System.IO;
using System.ComponentModel;

using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test {
    /// <remarks>Definition of the SetX35AdMonitorReadSequence_Request message. Responses to this request should use the SetX35AdMonitorReadSequence_Response message.</remarks>
    [Brimeto.Types.Request()]
    public class SetX35AdMonitorReadSequence_Request : DeviceRequest<SetX35AdMonitorReadSequence_Request> {
        public new const byte Id = 18;
        private Brimeto.Types.TU8 readMask;

        public SetX35AdMonitorReadSequence_Request() {
            // A default-constructed TU8, unlike SetTemperatureConfig_Request, which presets 9; a
            // request sent without setting ReadMask carries this default.
            readMask = new Brimeto.Types.TU8();
        }
        public SetX35AdMonitorReadSequence_Request( Brimeto.Types.TU8 readMask) {
            this.readMask = readMask;
        }
        // Properties
        public  Brimeto.Types.TU8 ReadMask { get { return this.readMask; } set { this.readMask = value; } }
        public override  byte Func_Id {
            get { return 18; }
        }
        public override  string Func_Name {
            get { return "SetX35AdMonitorReadSequence"; }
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
                readMask.ToBinaryStream(writer);
            } catch ( Exception ex) {
                throw;
            }
        }
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                // count is not consulted; exactly one TU8 is unpacked, and any further bytes in
                // the message are left unread by this method.
                Types.Globals.UnPack<Brimeto.Types.TU8>(reader, out readMask);
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            } catch ( Exception ex) {
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
