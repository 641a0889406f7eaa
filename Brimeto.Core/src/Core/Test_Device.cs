/*
 * Defines the test device, type number 100, which exposes four of the interfaces the supervisor
 * also lists.
 */
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Types.Device_Interfaces;

namespace Brimeto.Core.Core
{
	[Device]
	public class Test_Device : DeviceDefinition
	{
		/// <summary>
		/// Interfaces returns this array; the field is protected, so a subclass can replace it.
		/// </summary>
		protected InterfaceDefinition[] interfaces;

		public override InterfaceDefinition[] Interfaces { get { return interfaces; } }
		public override int DeviceType { get { return (int)Brimeto.Core.Core.DeviceType.Test; } }
		public override string DeviceName { get { return "Test"; } }
		
		public Test_Device()
		{
			interfaces = new InterfaceDefinition[] {
											  
				new DeviceCommon_Interface()
				,new Variables_Interface()
				,new FileTransfer_Interface()
				,new XnpInternal_Interface()
 											  };
		}
	}
}
