/*
 * Lists the core protocol's device definitions; one static array serves both the static Devices
 * and the overridable ProtocolDevices.
 */
using Brimeto.Types.Devices;


namespace Brimeto.Core.Core
{
	public class CoreProtocol : IProtocolDefinition
	{
		private static DeviceDefinition[] device = {
													  new Supervisor_Device()
													  ,new Test_Device()
												  };

		public static DeviceDefinition[] Devices { get { return device; } }
		public virtual DeviceDefinition[] ProtocolDevices { get { return device; } }
	}
}
