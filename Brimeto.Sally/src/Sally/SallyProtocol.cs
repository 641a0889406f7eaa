/*
 * Declares a fixed table of devices for one protocol and exposes it as an array. Each
 * DeviceDefinition subclass hard-codes a device type number and a name. Its constructor builds an
 * array of InterfaceDefinition entries, each pairing an interface number with an interface name.
 * SallyProtocol creates one instance of every device class once, in a static array, and returns
 * that same array from both its static and its instance property. An interface name keeps the same
 * number in every device list here; for example, DeviceCommon is always 2 and XnpInternal always
 * 1.
 */
using System.CodeDom.Compiler;



using Brimeto.Core;

using Brimeto.Types;
using Brimeto.Types.Devices;

using Brimeto.Sally.Sally;
using Brimeto.Sally.AngleTest;
using Brimeto.Sally.Bf52;
using Brimeto.Sally.CameraDeveloper;
using Brimeto.Sally.CameraS;

namespace Brimeto.Sally.Sally
{
    /// <summary>
    /// Lists all seven interfaces of Plummet_Camera_Device with the same numbers, plus ServoFocus,
    /// CoordTransform, CameraSTest and OneWireManagement.
    /// </summary>
    [Device]
    public class Ccb_Camera_Device:DeviceDefinition 
	{
        /// <summary>
        /// Filled once by the constructor. The getter below returns this same array, so a caller
        /// that changes an element changes it for every later reader.
        /// </summary>
        protected InterfaceDefinition[] interfaces;
        public override InterfaceDefinition[] Interfaces { 
			get { 
				return interfaces; 
			} 
		}

		/// <summary>
		/// Each device class returns a different constant here; across the thirteen classes the
		/// values are 3, 5 and 16 through 26.
		/// </summary>
		public override int DeviceType {
			get {
				return 23;
			}
		}

		/// <summary>
		/// Every device class returns its own class name without the _Device suffix.
		/// </summary>
		public override string DeviceName {
			get {
				return "Ccb_Camera";
			}
		}

		public Ccb_Camera_Device()
		{
		   // Each entry pairs an interface number with its name. Every new device instance builds
		   // its own array, so two instances do not share a list.
		   interfaces = new InterfaceDefinition[]
			{
						new InterfaceDefinition(2, "DeviceCommon"), 
						new InterfaceDefinition(1, "XnpInternal"), 
						new InterfaceDefinition(16, "FileTransfer"), 
						new InterfaceDefinition(22, "ServoFocus"), 
						new InterfaceDefinition(25, "Variables"), 
						new InterfaceDefinition(32, "CommonDiagnostics"), 
						new InterfaceDefinition(27, "CameraS"), 
						new InterfaceDefinition(38, "CoordTransform"), 
						new InterfaceDefinition(39, "CameraSTest"), 
						new InterfaceDefinition(51, "CameraDeveloper"), 
						new InterfaceDefinition(24, "OneWireManagement"), 
			};
		} 
    }
}

namespace Brimeto.Sally.Sally
{
    /// <summary>
    /// Exposes only CoordTransform (38), which Ccb_Camera_Device also lists under the same number.
    /// </summary>
    [Device]
    public class CoordTransformImpl_Device:DeviceDefinition 
	{
        protected InterfaceDefinition[] interfaces;
        public override InterfaceDefinition[] Interfaces { 
			get { 
				return interfaces; 
			} 
		}

		public override int DeviceType {
			get {
				return 26;
			}
		}

		public override string DeviceName {
			get {
				return "CoordTransformImpl";
			}
		}

		public CoordTransformImpl_Device()
		{
		   interfaces = new InterfaceDefinition[]
			{
						new InterfaceDefinition(38, "CoordTransform"), 
			};
		} 
    }
}

namespace Brimeto.Sally.Sally
{
    /// <summary>
    /// Has nine interfaces; DeflectionLoader_Device repeats four of them with identical numbers.
    /// </summary>
    [Device]
    public class Deflection_Device:DeviceDefinition 
	{
        protected InterfaceDefinition[] interfaces;
        public override InterfaceDefinition[] Interfaces { 
			get { 
				return interfaces; 
			} 
		}

		public override int DeviceType {
			get {
				return 18;
			}
		}

		public override string DeviceName {
			get {
				return "Deflection";
			}
		}

		public Deflection_Device()
		{
		   interfaces = new InterfaceDefinition[]
			{
						new InterfaceDefinition(1, "XnpInternal"), 
						new InterfaceDefinition(2, "DeviceCommon"), 
						new InterfaceDefinition(17, "Deflection"), 
						new InterfaceDefinition(18, "DeflectionTest"), 
						new InterfaceDefinition(25, "Variables"), 
						new InterfaceDefinition(19, "Stm32"), 
						new InterfaceDefinition(35, "GenericFirmwareUpdate"), 
						new InterfaceDefinition(32, "CommonDiagnostics"), 
						new InterfaceDefinition(42, "GenericDevice"), 
			};
		} 
    }
}

namespace Brimeto.Sally.Sally
{
    /// <summary>
    /// Each of its four interfaces also appears in Deflection_Device under the same number.
    /// </summary>
    [Device]
    public class DeflectionLoader_Device:DeviceDefinition 
	{
        protected InterfaceDefinition[] interfaces;
        public override InterfaceDefinition[] Interfaces { 
			get { 
				return interfaces; 
			} 
		}

		public override int DeviceType {
			get {
				return 19;
			}
		}

		public override string DeviceName {
			get {
				return "DeflectionLoader";
			}
		}

		public DeflectionLoader_Device()
		{
		   interfaces = new InterfaceDefinition[]
			{
						new InterfaceDefinition(1, "XnpInternal"), 
						new InterfaceDefinition(2, "DeviceCommon"), 
						new InterfaceDefinition(19, "Stm32"), 
						new InterfaceDefinition(35, "GenericFirmwareUpdate"), 
			};
		} 
    }
}

namespace Brimeto.Sally.Sally
{
    /// <summary>
    /// Has six interfaces; DiagnosticManager (26) appears in no other device list.
    /// </summary>
    [Device]
    public class DiagnosticManager_Device:DeviceDefinition 
	{
        protected InterfaceDefinition[] interfaces;
        public override InterfaceDefinition[] Interfaces { 
			get { 
				return interfaces; 
			} 
		}

		public override int DeviceType {
			get {
				return 20;
			}
		}

		public override string DeviceName {
			get {
				return "DiagnosticManager";
			}
		}

		public DiagnosticManager_Device()
		{
		   interfaces = new InterfaceDefinition[]
			{
						new InterfaceDefinition(2, "DeviceCommon"), 
						new InterfaceDefinition(1, "XnpInternal"), 
						new InterfaceDefinition(25, "Variables"), 
						new InterfaceDefinition(32, "CommonDiagnostics"), 
						new InterfaceDefinition(26, "DiagnosticManager"), 
						new InterfaceDefinition(16, "FileTransfer"), 
			};
		} 
    }
}

namespace Brimeto.Sally.Sally
{
    /// <summary>
    /// Has thirteen interfaces, as many as Pcs_Device, and the eight that both lists share carry
    /// the same numbers.
    /// </summary>
    [Device]
    public class Edm_Device:DeviceDefinition 
	{
        protected InterfaceDefinition[] interfaces;
        public override InterfaceDefinition[] Interfaces { 
			get { 
				return interfaces; 
			} 
		}

		public override int DeviceType {
			get {
				return 5;
			}
		}

		public override string DeviceName {
			get {
				return "Edm";
			}
		}

		public Edm_Device()
		{
		   interfaces = new InterfaceDefinition[]
			{
						new InterfaceDefinition(2, "DeviceCommon"), 
						new InterfaceDefinition(21, "EdmTest"), 
						new InterfaceDefinition(1, "XnpInternal"), 
						new InterfaceDefinition(23, "Serial"), 
						new InterfaceDefinition(11, "Edm"), 
						new InterfaceDefinition(50, "Mx35"), 
						new InterfaceDefinition(25, "Variables"), 
						new InterfaceDefinition(32, "CommonDiagnostics"), 
						new InterfaceDefinition(35, "GenericFirmwareUpdate"), 
						new InterfaceDefinition(44, "EdmService"), 
						new InterfaceDefinition(46, "Mx35Service"), 
						new InterfaceDefinition(47, "Mx35Test"), 
						new InterfaceDefinition(42, "GenericDevice"), 
			};
		} 
    }
}

namespace Brimeto.Sally.Sally
{
    /// <summary>
    /// Lists only ImDebug (37), which InstrumentManager_Device also exposes under the same number.
    /// </summary>
    [Device]
    public class ImDebugImpl_Device:DeviceDefinition 
	{
        protected InterfaceDefinition[] interfaces;
        public override InterfaceDefinition[] Interfaces { 
			get { 
				return interfaces; 
			} 
		}

		public override int DeviceType {
			get {
				return 25;
			}
		}

		public override string DeviceName {
			get {
				return "ImDebugImpl";
			}
		}

		public ImDebugImpl_Device()
		{
		   interfaces = new InterfaceDefinition[]
			{
						new InterfaceDefinition(37, "ImDebug"), 
			};
		} 
    }
}

namespace Brimeto.Sally.Sally
{
    /// <summary>
    /// Has nine interfaces. ImDebug (37) matches ImDebugImpl_Device, and FileTransfer (16) matches
    /// Ccb_Camera, Plummet_Camera and DiagnosticManager.
    /// </summary>
    [Device]
    public class InstrumentManager_Device:DeviceDefinition 
	{
        protected InterfaceDefinition[] interfaces;
        public override InterfaceDefinition[] Interfaces { 
			get { 
				return interfaces; 
			} 
		}

		public override int DeviceType {
			get {
				return 16;
			}
		}

		public override string DeviceName {
			get {
				return "InstrumentManager";
			}
		}

		public InstrumentManager_Device()
		{
		   interfaces = new InterfaceDefinition[]
			{
						new InterfaceDefinition(2, "DeviceCommon"), 
						new InterfaceDefinition(1, "XnpInternal"), 
						new InterfaceDefinition(14, "InstrumentManager"), 
						new InterfaceDefinition(25, "Variables"), 
						new InterfaceDefinition(16, "FileTransfer"), 
						new InterfaceDefinition(32, "CommonDiagnostics"), 
						new InterfaceDefinition(37, "ImDebug"), 
						new InterfaceDefinition(48, "InstrumentManagerService"), 
						new InterfaceDefinition(49, "Panorama"), 
			};
		} 
    }
}

namespace Brimeto.Sally.Sally
{
    /// <summary>
    /// Angle module, type 3; it includes the AngleTest interface whose enumerations are in
    /// Brimeto.Sally.AngleTest.
    /// </summary>
    [Device]
    public class Pcs_Device:DeviceDefinition 
	{
        protected InterfaceDefinition[] interfaces;
        public override InterfaceDefinition[] Interfaces { 
			get { 
				return interfaces; 
			} 
		}

		public override int DeviceType {
			get {
				return 3;
			}
		}

		public override string DeviceName {
			get {
				return "Pcs";
			}
		}

		public Pcs_Device()
		{
		   // Thirteen entries; AngleTest (12) appears in no other device list.
		   interfaces = new InterfaceDefinition[]
			{
						new InterfaceDefinition(2, "DeviceCommon"), 
						new InterfaceDefinition(15, "PcsTest"), 
						new InterfaceDefinition(1, "XnpInternal"), 
						new InterfaceDefinition(23, "Serial"), 
						new InterfaceDefinition(3, "Pcs"), 
						new InterfaceDefinition(50, "Mx35"), 
						new InterfaceDefinition(12, "AngleTest"), 
						new InterfaceDefinition(25, "Variables"), 
						new InterfaceDefinition(20, "ServoTest"), 
						new InterfaceDefinition(32, "CommonDiagnostics"), 
						new InterfaceDefinition(36, "PcsService"), 
						new InterfaceDefinition(46, "Mx35Service"), 
						new InterfaceDefinition(47, "Mx35Test"), 
			};
		} 
    }
}

namespace Brimeto.Sally.Sally
{
    /// <summary>
    /// Every one of its seven interfaces is also in Ccb_Camera_Device under the same number.
    /// </summary>
    [Device]
    public class Plummet_Camera_Device:DeviceDefinition 
	{
        protected InterfaceDefinition[] interfaces;
        public override InterfaceDefinition[] Interfaces { 
			get { 
				return interfaces; 
			} 
		}

		public override int DeviceType {
			get {
				return 24;
			}
		}

		public override string DeviceName {
			get {
				return "Plummet_Camera";
			}
		}

		public Plummet_Camera_Device()
		{
		   interfaces = new InterfaceDefinition[]
			{
						new InterfaceDefinition(27, "CameraS"), 
						new InterfaceDefinition(2, "DeviceCommon"), 
						new InterfaceDefinition(1, "XnpInternal"), 
						new InterfaceDefinition(16, "FileTransfer"), 
						new InterfaceDefinition(25, "Variables"), 
						new InterfaceDefinition(32, "CommonDiagnostics"), 
						new InterfaceDefinition(51, "CameraDeveloper"), 
			};
		} 
    }
}

namespace Brimeto.Sally.Sally
{
    /// <summary>
    /// Lists DeviceCommon, XnpInternal and Tilt (4), and no other device lists the last one.
    /// </summary>
    [Device]
    public class Tilt_Device:DeviceDefinition 
	{
        protected InterfaceDefinition[] interfaces;
        public override InterfaceDefinition[] Interfaces { 
			get { 
				return interfaces; 
			} 
		}

		public override int DeviceType {
			get {
				return 17;
			}
		}

		public override string DeviceName {
			get {
				return "Tilt";
			}
		}

		public Tilt_Device()
		{
		   interfaces = new InterfaceDefinition[]
			{
						new InterfaceDefinition(2, "DeviceCommon"), 
						new InterfaceDefinition(1, "XnpInternal"), 
						new InterfaceDefinition(4, "Tilt"), 
			};
		} 
    }
}

namespace Brimeto.Sally.Sally
{
    /// <summary>
    /// Has nine interfaces; TrackerLoader_Device repeats two of them, XnpInternal and
    /// GenericFirmwareUpdate.
    /// </summary>
    [Device]
    public class Tracker_Device:DeviceDefinition 
	{
        protected InterfaceDefinition[] interfaces;
        public override InterfaceDefinition[] Interfaces { 
			get { 
				return interfaces; 
			} 
		}

		public override int DeviceType {
			get {
				return 21;
			}
		}

		public override string DeviceName {
			get {
				return "Tracker";
			}
		}

		public Tracker_Device()
		{
		   interfaces = new InterfaceDefinition[]
			{
						new InterfaceDefinition(5, "Tracker"), 
						new InterfaceDefinition(1, "XnpInternal"), 
						new InterfaceDefinition(2, "DeviceCommon"), 
						new InterfaceDefinition(25, "Variables"), 
						new InterfaceDefinition(34, "TrackerTest"), 
						new InterfaceDefinition(35, "GenericFirmwareUpdate"), 
						new InterfaceDefinition(32, "CommonDiagnostics"), 
						new InterfaceDefinition(40, "CtcPcaTest"), 
						new InterfaceDefinition(42, "GenericDevice"), 
			};
		} 
    }
}

namespace Brimeto.Sally.Sally
{
    /// <summary>
    /// Lists only XnpInternal (1) and GenericFirmwareUpdate (35), both also in Tracker_Device.
    /// Every other device with more than one interface also lists DeviceCommon, but this one does
    /// not.
    /// </summary>
    [Device]
    public class TrackerLoader_Device:DeviceDefinition 
	{
        protected InterfaceDefinition[] interfaces;
        public override InterfaceDefinition[] Interfaces { 
			get { 
				return interfaces; 
			} 
		}

		public override int DeviceType {
			get {
				return 22;
			}
		}

		public override string DeviceName {
			get {
				return "TrackerLoader";
			}
		}

		public TrackerLoader_Device()
		{
		   interfaces = new InterfaceDefinition[]
			{
						new InterfaceDefinition(1, "XnpInternal"), 
						new InterfaceDefinition(35, "GenericFirmwareUpdate"), 
			};
		} 
    }
}
namespace Brimeto.Sally.Sally
{
	/// <summary>
	/// Implements IProtocolDefinition by returning the device table below. It holds no instance
	/// state, so every instance returns the same devices.
	/// </summary>
	public class SallyProtocol : IProtocolDefinition 
	{
		/// <summary>
		/// The static initializer runs once for the type, before first use. It makes one instance
		/// of each device class, in alphabetical order of class name, and every DeviceType value in
		/// the array is distinct.
		/// </summary>
		private static DeviceDefinition[] device = 
			{
				new Ccb_Camera_Device(), 
				new CoordTransformImpl_Device(), 
				new Deflection_Device(), 
				new DeflectionLoader_Device(), 
				new DiagnosticManager_Device(), 
				new Edm_Device(), 
				new ImDebugImpl_Device(), 
				new InstrumentManager_Device(), 
				new Pcs_Device(), 
				new Plummet_Camera_Device(), 
				new Tilt_Device(), 
				new Tracker_Device(), 
				new TrackerLoader_Device(), 
			};

		/// <summary>
		/// Returns the shared array itself, not a copy, so a change made through either property is
		/// seen through both.
		/// </summary>
		public static DeviceDefinition[] Devices 
		{
			get { return device; }
		}

		/// <summary>
		/// Virtual so that a subclass can supply a different device list; this version returns the
		/// same static array as Devices.
		/// </summary>
		public virtual DeviceDefinition[] ProtocolDevices
		{
			get { return device; }
		}
	}
}
