using Brimeto.Types.Devices;

namespace Brimeto.Types.Device_Interfaces
{
	/// <summary>
	/// The WirelessNetworking interface as listed in a device catalogue.
	/// </summary>
	public class WirelessNetworking_Interface : InterfaceDefinition
	{
		public WirelessNetworking_Interface()
			: base((int)Brimeto.Core.Core.InterfaceId.WirelessNetworking, "WirelessNetworking")
		{
		}
	}
}
