using Brimeto.Types.Devices;

namespace Brimeto.Types.Device_Interfaces
{
	/// <summary>
	/// The SupervisorManagement interface as listed in a device catalogue.
	/// </summary>
	public class SupervisorManagement_Interface : InterfaceDefinition
	{
		public SupervisorManagement_Interface()
			: base((int)Brimeto.Core.Core.InterfaceId.SupervisorManagement, "SupervisorManagement")
		{
		}
	}
}
