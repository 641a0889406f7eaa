using Brimeto.Types.Devices;

namespace Brimeto.Types.Device_Interfaces
{
	/// <summary>
	/// The Variables interface as listed in a device catalogue.
	/// </summary>
	public class Variables_Interface : InterfaceDefinition
	{
		public Variables_Interface()
			: base((int)Brimeto.Core.Core.InterfaceId.Variables, "Variables")
		{
		}
	}
}
