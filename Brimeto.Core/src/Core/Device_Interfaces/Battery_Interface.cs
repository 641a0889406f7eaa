using Brimeto.Types.Devices;

namespace Brimeto.Types.Device_Interfaces
{
	/// <summary>
	/// The Battery interface as listed in a device catalogue.
	/// </summary>
	public class Battery_Interface : InterfaceDefinition
	{
		public Battery_Interface()
			: base((int)Brimeto.Core.Core.InterfaceId.Battery, "Battery")
		{
		}
	}
}
