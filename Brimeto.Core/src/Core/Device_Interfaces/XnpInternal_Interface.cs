using Brimeto.Types.Devices;

namespace Brimeto.Types.Device_Interfaces
{
	/// <summary>
	/// The XnpInternal interface as listed in a device catalogue.
	/// </summary>
	public class XnpInternal_Interface : InterfaceDefinition
	{
		public XnpInternal_Interface()
			: base((int)Brimeto.Core.Core.InterfaceId.XnpInternal, "XnpInternal")
		{
		}
	}
}
