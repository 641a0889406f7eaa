/*
 * Defines the response to ReadClients_Request (id 16, interface 47), carrying an array of
 * ClientInfo records from Brimeto.Core.Supervisor. The field is kept as a TArray so it can
 * serialize itself in ToBinaryStream and be rebuilt by Globals.UnPack in ParseBinaryStream. The
 * ClientId property hands callers a plain array instead. Parsing sets Parsed to Complete on
 * success and to Failed before rethrowing when the unpack throws.
 */
using System;
using System.IO;
using System.ComponentModel;

using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test {
    /// <remarks>Definition of the ReadClients_Response message. Is sent as the response for the ReadClients_Request message.</remarks>
    [Brimeto.Types.Response()]
    public class ReadClients_Response : DeviceResponse<ReadClients_Response> {
        public new const byte Id = 16;
        /// <summary>
        /// Despite its singular name, holds the whole list of ClientInfo entries, not a single id.
        /// </summary>
        private Brimeto.Types.TArray<Brimeto.Core.Supervisor.ClientInfo> clientId;

        public ReadClients_Response() {
            clientId = new Brimeto.Types.TArray<Brimeto.Core.Supervisor.ClientInfo>();
        }
        public ReadClients_Response(Brimeto.Types.TArray<Brimeto.Core.Supervisor.ClientInfo> clientId) {
            this.clientId = clientId;
        }
        // Properties
        public Brimeto.Core.Supervisor.ClientInfo[] ClientId {
            // Getter and setter cast between the TArray field and a plain array, so assigning an
            // array replaces the whole list that ToBinaryStream will write.
            get { return (Brimeto.Core.Supervisor.ClientInfo[])this.clientId; }
            set { this.clientId = (Brimeto.Types.TArray<Brimeto.Core.Supervisor.ClientInfo>)value; }
        }
        public override  byte Func_Id {
            get { return 16; }
        }
        public override  string Func_Name {
            get { return "ReadClients"; }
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
                clientId.ToBinaryStream(writer);
            } catch ( Exception ex) {
                throw;
            }
        }
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                // The entire payload is this one array, so nothing else is read and count is not
                // checked.
                Types.Globals.UnPack<Brimeto.Types.TArray<Brimeto.Core.Supervisor.ClientInfo>>(reader, out clientId);
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            } catch ( Exception ex) {
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
