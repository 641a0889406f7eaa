using Brimeto.Types.Devices;

namespace Brimeto.Types.Device_Interfaces
{
	/// <summary>
	/// The SupervisorDiagnostic interface as listed in a device catalogue.
	/// </summary>
	public class SupervisorDiagnostic_Interface : InterfaceDefinition
	{
		public SupervisorDiagnostic_Interface()
			: base((int)Brimeto.Core.Core.InterfaceId.SupervisorDiagnostic, "SupervisorDiagnostic")
		{
		}
	}
}
