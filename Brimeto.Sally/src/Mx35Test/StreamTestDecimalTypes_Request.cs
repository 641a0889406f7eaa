/*
 * Defines the request with id 15 on interface 47 that carries a TD32 value followed by a TD64
 * value. StreamTestDecimalTypes_Response holds the same two fields in the same order, so both
 * directions share one wire layout. ToBinaryStream writes td32Value then td64Value, and
 * ParseBinaryStream must unpack them in that order. Parsed becomes Complete after both reads, or
 * Failed if either throws, and the exception is then rethrown.
 */
using System;
using System.IO;
using System.ComponentModel;

using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test {
    /// <remarks>Definition of the StreamTestDecimalTypes_Request message. Responses to this request should use the StreamTestDecimalTypes_Response message.</remarks>
    [Brimeto.Types.Request()]
    public class StreamTestDecimalTypes_Request : DeviceRequest<StreamTestDecimalTypes_Request> {
        public new const byte Id = 15;
        private Brimeto.Types.TD32 td32Value;
        private Brimeto.Types.TD64 td64Value;

        public StreamTestDecimalTypes_Request() {
            td32Value = new Brimeto.Types.TD32();
            // Both fields start as default instances so a request can be serialized before its
            // properties are set.
            td64Value = new Brimeto.Types.TD64();
        }
        public StreamTestDecimalTypes_Request(Brimeto.Types.TD32 td32Value, Brimeto.Types.TD64 td64Value) {
            this.td32Value = td32Value;
            this.td64Value = td64Value;
        }
        // Properties
        public Brimeto.Types.TD32 Td32Value { get { return this.td32Value; } set { this.td32Value = value; } }
        public Brimeto.Types.TD64 Td64Value { get { return this.td64Value; } set { this.td64Value = value; } }
        public override  byte Func_Id {
            get { return 15; }
        }
        public override  string Func_Name {
            get { return "StreamTestDecimalTypes"; }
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
                td32Value.ToBinaryStream(writer);
                // Written after td32Value; ParseBinaryStream depends on this order to read each
                // value into the right field.
                td64Value.ToBinaryStream(writer);
            } catch ( Exception ex) {
                throw;
            }
        }
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                Types.Globals.UnPack<Brimeto.Types.TD32>(reader, out td32Value);
                // If the TD32 read succeeds but this one throws, Parsed ends up Failed even though
                // td32Value has already been replaced.
                Types.Globals.UnPack<Brimeto.Types.TD64>(reader, out td64Value);
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            } catch ( Exception ex) {
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
