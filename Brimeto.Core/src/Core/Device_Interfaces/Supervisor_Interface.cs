using Brimeto.Types.Devices;

namespace Brimeto.Types.Device_Interfaces
{
	/// <summary>
	/// The Supervisor interface as listed in a device catalogue.
	/// </summary>
	public class Supervisor_Interface : InterfaceDefinition
	{
		public Supervisor_Interface()
			: base((int)Brimeto.Core.Core.InterfaceId.Supervisor, "Supervisor")
		{
		}
	}
}
