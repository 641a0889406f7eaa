/*
 * Defines the supervisor device: its type number 255, its name and the list of interfaces it
 * exposes.
 */
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Types.Device_Interfaces;

namespace Brimeto.Core.Core
{
	[Device]
	public class Supervisor_Device : DeviceDefinition
	{
		protected InterfaceDefinition[] interfaces;

		public override InterfaceDefinition[] Interfaces { get { return interfaces; } }
		/// <summary>
		/// The enum is named in full because this property is itself called DeviceType and would
		/// hide the type name.
		/// </summary>
		public override int DeviceType { get { return (int)Brimeto.Core.Core.DeviceType.Supervisor; } }
		public override string DeviceName { get { return "Supervisor"; } }
		
		public Supervisor_Device()
		{
			// Each instance builds its own array, filled before any caller can read Interfaces.
			interfaces = new InterfaceDefinition[] {
											  
				new Supervisor_Interface()
				, new XnpInternal_Interface()
 				, new DeviceCommon_Interface()
 				, new Variables_Interface()
				, new FileTransfer_Interface()
  				, new SupervisorDiagnostic_Interface()
				, new Battery_Interface()
				, new WirelessNetworking_Interface()
 				, new InstrumentConnect_Interface()
				, new SupervisorManagement_Interface()
				, new OneWireManagement_Interface()
				
											  };
		}
	}
}
