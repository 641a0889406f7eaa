using System.IO;
using System.Linq;
using System.ComponentModel;
using Brimeto.Core.CommonTypes;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.DeviceCommon
{
	/// <summary>
	/// Provides device capabilities.
	/// </summary>
	/// <remarks>
	/// 		Hard-coded responses to device commands.  Minimum index is 1024.
	/// </remarks>
	[Variable]
	public class CapabilitiesV2 : VariableType
	{
		/// <summary>
		/// Variable 514. It uses category 4, the same as the obsolete Capabilities, but a different
		/// id and element type.
		/// </summary>
		public const ushort VariableId = 514;

		private TArray<CapabilityV2> capabilityList;

		#region Constructors

		public CapabilitiesV2()
		{
			// The default is an empty list, so serializing a fresh instance writes an empty array.
			this.capabilityList = new TArray<CapabilityV2>();
		}

		public CapabilitiesV2(TArray<CapabilityV2> capabilityList)
		{
			this.capabilityList = capabilityList;
		}
		
		#endregion /Constructors
		#region public properties

		/// <summary>
		/// Variable-size list of device capabilities.
		/// </summary>
		public CapabilityV2[] CapabilityList
		{
			get { return this.capabilityList; }
			set { this.capabilityList = value; }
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
				return 4;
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

		public override int GetHashCode()
		{
			// A constant hash stays consistent with the content-based Equals after the list is
			// replaced through the setter.
			return 0;
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;

			// The type must match exactly, so a subclass instance is not compared by list and
			// falls through to base.Equals.
			if (obj.GetType() == typeof(CapabilitiesV2)) // same type, get down to business
			{
				CapabilitiesV2 val = (CapabilitiesV2)obj;
				if (!this.capabilityList.Equals(val.capabilityList))
					return false;

				return true; //equal

			}
			return base.Equals(obj);
		}

		#endregion /overridden methods
		#region paranoia

		public static bool operator ==(CapabilitiesV2 a, CapabilitiesV2 b)
		{
			// Casting to object keeps these null tests from re-entering this operator. A non-null
			// a defers to Equals.
			if ((object)a == null && (object)b == null)
				return true;
			else if ((object)a == null)
				return false;
			return a.Equals(b);
		}

		public static bool operator !=(CapabilitiesV2 a, CapabilitiesV2 b)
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
				this.capabilityList.ToBinaryStream(writer);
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
				// Parsed becomes Complete only after the whole list is read. Any failure marks
				// Error and rethrows so the caller sees it.
				Globals.UnPack<TArray<CapabilityV2>>(reader, out this.capabilityList);

				Parsed = ParsedStatus.Complete;

			}
			catch (System.Exception /*ex*/)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion /Unpacks
	}
}
