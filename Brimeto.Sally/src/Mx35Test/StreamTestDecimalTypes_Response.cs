/*
 * Defines the response paired with StreamTestDecimalTypes_Request under id 15 and interface 47,
 * holding the same TD32 and TD64 pair in the same order. Both values are plain settable
 * properties. ToBinaryStream writes Td32Value first and Td64Value second, and ParseBinaryStream
 * reads them back in that order. A failure during either read sets Parsed to Failed and rethrows;
 * success after both reads sets Complete.
 */
using System;
using System.IO;
using System.ComponentModel;

using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test {
    /// <remarks>Definition of the StreamTestDecimalTypes_Response message. Is sent as the response for the StreamTestDecimalTypes_Request message.</remarks>
    [Brimeto.Types.Response()]
    public class StreamTestDecimalTypes_Response : DeviceResponse<StreamTestDecimalTypes_Response> {
        /// <summary>
        /// Matches the request's Id and Func_Id, so the pair share one function number.
        /// </summary>
        public new const byte Id = 15;
        private Brimeto.Types.TD32 td32Value;
        private Brimeto.Types.TD64 td64Value;

        public StreamTestDecimalTypes_Response() {
            td32Value = new Brimeto.Types.TD32();
            // Default instances let ToBinaryStream run on a response whose values were never
            // assigned.
            td64Value = new Brimeto.Types.TD64();
        }
        public StreamTestDecimalTypes_Response(Brimeto.Types.TD32 td32Value, Brimeto.Types.TD64 td64Value) {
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
                // Must stay after td32Value to mirror the request layout and the read order in
                // ParseBinaryStream.
                td64Value.ToBinaryStream(writer);
            } catch ( Exception ex) {
                throw;
            }
        }
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                Types.Globals.UnPack<Brimeto.Types.TD32>(reader, out td32Value);
                // Runs only if the TD32 unpack returned; a throw there skips this read and goes
                // straight to the Failed branch.
                Types.Globals.UnPack<Brimeto.Types.TD64>(reader, out td64Value);
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            } catch ( Exception ex) {
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
