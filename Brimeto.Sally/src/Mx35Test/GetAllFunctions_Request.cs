/*
 * Defines the request with id 14 on interface 47 that carries one TU32 process id. A caller sets
 * the value through either constructor or ProcessId, and ToBinaryStream then writes that value as
 * the whole payload. On the receiving side, ParseBinaryStream reads the same TU32 back and marks
 * the message Complete; if unpacking throws, it marks it Failed and rethrows. The id, name and
 * interface values pair it with GetAllFunctions_Response, which reports the same id 14.
 */
using System;
using System.IO;
using System.ComponentModel;

using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test {
    /// <remarks>Definition of the GetAllFunctions_Request message. Responses to this request should use the GetAllFunctions_Response message.</remarks>
    [Brimeto.Types.Request()]
    public class GetAllFunctions_Request : DeviceRequest<GetAllFunctions_Request> {
        /// <summary>
        /// Holds the same value as Func_Id and as GetAllFunctions_Response.Id; changing one alone
        /// breaks that match.
        /// </summary>
        public new const byte Id = 14;
        private Brimeto.Types.TU32 processId;

        public GetAllFunctions_Request() {
            // Starts from a default TU32 so ToBinaryStream has a value to write even if ProcessId
            // is never set.
            processId = new Brimeto.Types.TU32();
        }
        public GetAllFunctions_Request(Brimeto.Types.TU32 processId) {
            this.processId = processId;
        }
        // Properties
        public Brimeto.Types.TU32 ProcessId { get { return this.processId; } set { this.processId = value; } }
        public override  byte Func_Id {
            get { return 14; }
        }
        public override  string Func_Name {
            get { return "GetAllFunctions"; }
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
                processId.ToBinaryStream(writer);
            } catch ( Exception ex) {
                throw;
            }
        }
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                // Replaces processId with the value read from the stream; the count argument is
                // not consulted here.
                Types.Globals.UnPack<Brimeto.Types.TU32>(reader, out processId);
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            } catch ( Exception ex) {
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
