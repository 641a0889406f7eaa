/*
 * Defines the request with id 13 on interface 47 carrying two TU8 values, fiClass and functionId;
 * UnregFunction_Response carries none. ToBinaryStream writes fiClass then functionId, and
 * ParseBinaryStream unpacks them in that same sequence, so each field has a fixed position in the
 * payload. Parsed becomes Complete after both values are read, or Failed if either read throws, in
 * which case the exception is rethrown.
 */
using System;
using System.IO;
using System.ComponentModel;

using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test {
    /// <remarks>Definition of the UnregFunction_Request message. Responses to this request should use the UnregFunction_Response message.</remarks>
    [Brimeto.Types.Request()]
    public class UnregFunction_Request : DeviceRequest<UnregFunction_Request> {
        public new const byte Id = 13;
        private Brimeto.Types.TU8 fiClass;
        private Brimeto.Types.TU8 functionId;

        public UnregFunction_Request() {
            fiClass = new Brimeto.Types.TU8();
            // Both fields start as default TU8 instances, so a request built without arguments
            // sends two default values.
            functionId = new Brimeto.Types.TU8();
        }
        public UnregFunction_Request( Brimeto.Types.TU8 fiClass,  Brimeto.Types.TU8 functionId) {
            // Takes both values as given, with no check on either one.
            this.fiClass = fiClass;
            this.functionId = functionId;
        }
        // Properties
        public  Brimeto.Types.TU8 FiClass { get { return this.fiClass; } set { this.fiClass = value; } }
        public  Brimeto.Types.TU8 FunctionId { get { return this.functionId; } set { this.functionId = value; } }
        public override  byte Func_Id {
            get { return 13; }
        }
        public override  string Func_Name {
            get { return "UnregFunction"; }
        }
        public override byte Func_InterfaceId {
            get { return 47; }
        }
        public override Types.TU16 DefaultTimeOut {
            // Returns 0 like every other message here; this file reaches TU16 through the shorter
            // Types prefix, which must name the same type as Brimeto.Types.TU16 for the override
            // to match.
            get { return ((Types.TU16)0); }
        }
        /// <summary>
        /// Get whether this is an internal type that should not be exposed via device protocol interface.
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        
        // Methods
        public override void ToBinaryStream(BinaryWriter writer) {
            try {
                fiClass.ToBinaryStream(writer);
                functionId.ToBinaryStream(writer);
            } catch ( Exception ex) {
                throw;
            }
        }
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                Types.Globals.UnPack<Brimeto.Types.TU8>(reader, out fiClass);
                // Read second because ToBinaryStream writes functionId after fiClass.
                Types.Globals.UnPack<Brimeto.Types.TU8>(reader, out functionId);
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            } catch ( Exception ex) {
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
