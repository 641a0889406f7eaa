using Brimeto.Types.Devices;

namespace Brimeto.Types.Device_Interfaces
{
	/// <summary>
	/// The FileTransfer interface as listed in a device catalogue.
	/// </summary>
	public class FileTransfer_Interface : InterfaceDefinition
	{
		public FileTransfer_Interface()
			: base((int)Brimeto.Core.Core.InterfaceId.FileTransfer, "FileTransfer")
		{
		}
	}
}
