/*
 * Defines the response to X35AdMonitorReadSequence_Request (id 19, interface 47), whose whole
 * payload is an array of Ad7997ChannelData entries. The array is stored as a TArray so it can
 * write itself in ToBinaryStream and be rebuilt by Globals.UnPack in ParseBinaryStream. The AdData
 * property converts to and from a plain array for callers. Parsed is set to Complete after a
 * successful unpack, or to Failed with the exception rethrown.
 */
using System;
using System.IO;
using System.ComponentModel;

using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test {
    /// <remarks>Definition of the X35AdMonitorReadSequence_Response message. Is sent as the response for the X35AdMonitorReadSequence_Request message.</remarks>
    [Brimeto.Types.Response()]
    public class X35AdMonitorReadSequence_Response : DeviceResponse<X35AdMonitorReadSequence_Response> {
        public new const byte Id = 19;
        private Brimeto.Types.TArray<Ad7997ChannelData> adData;

        public X35AdMonitorReadSequence_Response() {
            // A new TArray keeps ToBinaryStream from dereferencing null when AdData was never
            // assigned.
            adData = new Brimeto.Types.TArray<Ad7997ChannelData>();
        }
        public X35AdMonitorReadSequence_Response(Brimeto.Types.TArray<Ad7997ChannelData> adData) {
            this.adData = adData;
        }
        // Properties
        public Ad7997ChannelData[] AdData {
            // Each get produces an array from the stored TArray through its explicit conversion,
            // and each set replaces the field with a converted TArray.
            get { return (Ad7997ChannelData[])this.adData; }
            set { this.adData = (Brimeto.Types.TArray<Ad7997ChannelData>)value; }
        }
        public override  byte Func_Id {
            get { return 19; }
        }
        public override  string Func_Name {
            get { return "X35AdMonitorReadSequence"; }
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
                adData.ToBinaryStream(writer);
            } catch ( Exception ex) {
                throw;
            }
        }
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                // The incoming count is ignored; the array read by UnPack is the only thing taken
                // from the stream.
                Types.Globals.UnPack<Brimeto.Types.TArray<Ad7997ChannelData>>(reader, out adData);
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            } catch ( Exception ex) {
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
