/*
 * Defines the response paired with GetAllFunctions_Request (same id 14, interface 47), carrying a
 * ProcessInfo followed by an array of FunctionRequestInfo entries. ToBinaryStream writes process
 * first and the function list second, and ParseBinaryStream unpacks them in that same order, so
 * the two methods must change together to keep the wire layout. The FunctionList property exposes
 * the TArray field as a plain array through explicit casts in both directions. Parsed becomes
 * Complete only after both parts unpack, and Failed if either throws, with the exception rethrown.
 */
using System;
using System.IO;
using System.ComponentModel;

using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test {
    /// <remarks>Definition of the GetAllFunctions_Response message. Is sent as the response for the GetAllFunctions_Request message.</remarks>
    [Brimeto.Types.Response()]
    public class GetAllFunctions_Response : DeviceResponse<GetAllFunctions_Response> {
        public new const byte Id = 14;
        private ProcessInfo process;
        private Brimeto.Types.TArray<FunctionRequestInfo> functionList;

        public GetAllFunctions_Response() {
            process = new ProcessInfo();
            // Both fields start as new instances so ToBinaryStream has non-null values to write
            // even if neither property is set.
            functionList = new Brimeto.Types.TArray<FunctionRequestInfo>();
        }
        public GetAllFunctions_Response(ProcessInfo process, Brimeto.Types.TArray<FunctionRequestInfo> functionList) {
            this.process = process;
            this.functionList = functionList;
        }
        // Properties
        public ProcessInfo Process {
            get { return this.process; }
            set { this.process = value; }
        }
        public FunctionRequestInfo[] FunctionList {
            // Converts the stored TArray to a plain array for callers; the setter converts back,
            // so the field keeps the TArray type that ToBinaryStream and UnPack work on.
            get { return (FunctionRequestInfo[])this.functionList; }
            set { this.functionList = (Brimeto.Types.TArray<FunctionRequestInfo>)value; }
        }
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
                process.ToBinaryStream(writer);
                functionList.ToBinaryStream(writer);
            } catch ( Exception ex) {
                throw;
            }
        }
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                Types.Globals.UnPack<ProcessInfo>(reader, out process);
                // Read after process because ToBinaryStream writes process first; reading in
                // another order would misalign the stream.
                Types.Globals.UnPack<Brimeto.Types.TArray<FunctionRequestInfo>>(reader, out functionList);
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            } catch ( Exception ex) {
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
