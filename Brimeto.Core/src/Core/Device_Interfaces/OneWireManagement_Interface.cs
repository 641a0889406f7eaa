using Brimeto.Types.Devices;

namespace Brimeto.Types.Device_Interfaces
{
	/// <summary>
	/// The OneWireManagement interface as listed in a device catalogue.
	/// </summary>
	public class OneWireManagement_Interface : InterfaceDefinition
	{
		public OneWireManagement_Interface()
			: base((int)Brimeto.Core.Core.InterfaceId.OneWireManagement, "OneWireManagement")
		{
		}
	}
}
