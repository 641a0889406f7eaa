using Brimeto.Types.Devices;

namespace Brimeto.Types.Device_Interfaces
{
	/// <summary>
	/// The DeviceCommon interface as listed in a device catalogue.
	/// </summary>
	public class DeviceCommon_Interface : InterfaceDefinition
	{
		public DeviceCommon_Interface()
			: base((int)Brimeto.Core.Core.InterfaceId.DeviceCommon, "DeviceCommon")
		{
		}
	}
}
