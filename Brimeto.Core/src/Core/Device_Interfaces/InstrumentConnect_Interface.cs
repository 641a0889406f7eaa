using Brimeto.Types.Devices;

namespace Brimeto.Types.Device_Interfaces
{
	/// <summary>
	/// The InstrumentConnect interface as listed in a device catalogue.
	/// </summary>
	public class InstrumentConnect_Interface : InterfaceDefinition
	{
		public InstrumentConnect_Interface()
			: base((int)Brimeto.Core.Core.InterfaceId.InstrumentConnect, "InstrumentConnect")
		{
		}
	}
}
