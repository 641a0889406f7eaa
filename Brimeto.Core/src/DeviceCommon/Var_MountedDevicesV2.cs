/*
 * Wraps a list of MountedDeviceV2 descriptions as device variable 516, so that list can travel to
 * and from a device as a binary payload. Each constructor fills the single field: the
 * parameterless one with an empty list, the other with the caller's list. DeviceList hands that
 * list out as an array. ToBinaryStream writes just the list, and ParseBinaryStream reads it back
 * the same way, then sets Parsed to Complete, or to Failed when reading throws. Equality compares
 * the lists of two objects of exactly this type, and the operators reduce to Equals once nulls are
 * handled.
 */
using System.ComponentModel;
using System.IO;
using System.Linq;
using Brimeto.Core.CommonTypes;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.DeviceCommon
{
	/// <summary>
	/// Provides device information about mounted devices.
	/// </summary>
	/// <remarks>
	/// 		Minimum index is 1024.
	/// </remarks>
	[Variable]
	public class Var_MountedDevicesV2 : VariableType
	{
		public const ushort VariableId = 516;

		/// <summary>
		/// Single field and entire wire payload; writing and parsing touch nothing else, so any
		/// field added here must go into both methods in the same order.
		/// </summary>
		private TArray<MountedDeviceV2> deviceList;

		#region Constructors

		public Var_MountedDevicesV2()
		{
			// Starts with an empty list rather than null, so Equals and ToBinaryStream have a list
			// to call into on a fresh instance.
			this.deviceList = new TArray<MountedDeviceV2>();
		}

		public Var_MountedDevicesV2(TArray<MountedDeviceV2> deviceList)
		{
			this.deviceList = deviceList;
		}
		
		#endregion /Constructors
		#region public properties

		/// <summary>
		/// Variable-size list of mounted device descriptions.
		/// </summary>
		public MountedDeviceV2[] DeviceList
		{
			// Converts between TArray<MountedDeviceV2> and MountedDeviceV2[] on each get and set.
			get { return this.deviceList; }
			set { this.deviceList = value; }
		}
		
		#endregion /public properties
		#region overridden virtual properties

		public override ushort Variable_Id
		{
			get { return VariableId; }
		}

		public override ushort Category
		{
			get
			{
				return 2;
			}
		}

		public override byte Func_InterfaceId
		{
			get
			{
				return 2;
			}
		}

		#endregion /overridden virtual properties
		#region overridden methods

		/// <summary>
		/// Every instance returns 0, which satisfies the rule that objects Equals calls equal share
		/// a hash code.
		/// </summary>
		public override int GetHashCode()
		{
			return 0;
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;

			// Only an exact type match compares lists; other types, subclasses included, fall
			// through to base.Equals.
			if (obj.GetType() == typeof(Var_MountedDevicesV2)) // same type, get down to business
			{
				Var_MountedDevicesV2 val = (Var_MountedDevicesV2)obj;
				if (!this.deviceList.Equals(val.deviceList))
					return false;

				return true; //equal

			}
			return base.Equals(obj);
		}

		#endregion /overridden methods
		#region paranoia

		public static bool operator ==(Var_MountedDevicesV2 a, Var_MountedDevicesV2 b)
		{
			// Casting to object stops these null checks from re-entering the operator; two nulls
			// are equal, and a null left side against a non-null right side is not.
			if ((object)a == null && (object)b == null)
				return true;
			else if ((object)a == null)
				return false;
			return a.Equals(b);
		}

		public static bool operator !=(Var_MountedDevicesV2 a, Var_MountedDevicesV2 b)
		{
			return !(a == b);
		}


		#endregion /paranoia


		#region Unpacks
		/// <summary>
		/// Write variable to stream
		/// </summary>
		/// <param name="writer">target</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				this.deviceList.ToBinaryStream(writer);
			}
			catch (System.Exception /*ex*/)
			{
				throw;
			}

		}

		/// <summary>
		/// Read variable from stream
		/// </summary>
		/// <param name="reader">binary data source</param>
		/// <param name="count">byte count remaining in frame</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Reads the list into the field through the out argument; the frame's remaining
				// byte count is not used here.
				Globals.UnPack<TArray<MountedDeviceV2>>(reader, out this.deviceList);

				Parsed = ParsedStatus.Complete;

			}
			catch (System.Exception /*ex*/)
			{
				// Recorded before rethrowing so a caller that catches the exception can still see
				// the failed state.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion /Unpacks
	}
}
