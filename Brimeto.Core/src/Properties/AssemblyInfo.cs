using Brimeto.Types;
using Brimeto.Core.Core;

// Marks this assembly as a protocol assembly for the wrapper's DeviceSetupHelper, which indexes the
// [Request], [Response], [DeviceEvent] and [ClientEvent] classes of each interface declared here.
[assembly: Protocol("Core", typeof(CoreProtocol))]
[assembly: FrameworkPlatform(FrameworkPlatforms.CompactFramework)]
[assembly: ProtocolInterface("XnpInternal", (int)InterfaceId.XnpInternal)]
[assembly: ProtocolInterface("DeviceCommon", (int)InterfaceId.DeviceCommon)]
[assembly: ProtocolInterface("FileTransfer", (int)InterfaceId.FileTransfer)]
[assembly: ProtocolInterface("Serial", (int)InterfaceId.Serial)]
[assembly: ProtocolInterface("OneWireManagement", (int)InterfaceId.OneWireManagement)]
[assembly: ProtocolInterface("Variables", (int)InterfaceId.Variables)]
[assembly: ProtocolInterface("CommonDiagnostics", (int)InterfaceId.CommonDiagnostics)]
[assembly: ProtocolInterface("Battery", (int)InterfaceId.Battery)]
[assembly: ProtocolInterface("SupervisorManagement", (int)InterfaceId.SupervisorManagement)]
[assembly: ProtocolInterface("BurstTest", (int)InterfaceId.BurstTest)]
[assembly: ProtocolInterface("CmdMgr", (int)InterfaceId.CmdMgr)]
[assembly: ProtocolInterface("InstrumentConnect", (int)InterfaceId.InstrumentConnect)]
[assembly: ProtocolInterface("WirelessNetworking", (int)InterfaceId.WirelessNetworking)]
[assembly: ProtocolInterface("SupervisorDiagnostic", (int)InterfaceId.SupervisorDiagnostic)]
[assembly: ProtocolInterface("Supervisor", (int)InterfaceId.Supervisor)]
