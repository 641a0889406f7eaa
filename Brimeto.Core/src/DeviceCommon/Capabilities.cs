/*
 * A device variable that carries a list of Capability entries under variable id 515 and moves that
 * list to and from a binary stream. Construction either starts with an empty list or adopts the
 * caller's list, and CapabilityList exposes it as a plain array. ToBinaryStream writes only the
 * list. ParseBinaryStream reads it back in the same form and sets Parsed to Complete, or to Failed
 * when reading throws. Equality compares the lists when both sides are exactly this type, and the
 * == and != operators go through Equals after handling nulls.
 */
using System.IO;
using System.Linq;
using System.ComponentModel;
using Brimeto.Core.CommonTypes;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.DeviceCommon
{
	/// <summary>
	/// Describes the capabilities implemented in the device.
	/// </summary>
	/// <remarks>
	/// Hard-coded responses to device commands.  Minimum index is 1024.
	/// </remarks>
	[Variable]
	[System.Obsolete()]
	public class Capabilities : VariableType
	{
		public const ushort VariableId = 515;

		/// <summary>
		/// Holds the whole state of the variable; Equals compares it and the two stream methods
		/// write and read nothing else, so the wire payload is this list alone.
		/// </summary>
		private TArray<Capability> capabilityList;

		#region Constructors

		public Capabilities()
		{
			capabilityList = new TArray<Capability>();
		}

		public Capabilities(TArray<Capability> capabilityList)
		{
			this.capabilityList = capabilityList;
		}
		
		#endregion /Constructors
		#region public properties

		/// <summary>
		/// Exposed as a plain array through conversions to and from TArray&lt;Capability&gt;,
		/// applied on every get and set.
		/// </summary>
		public Capability[] CapabilityList
		{
			get { return capabilityList; }
			set { capabilityList = value; }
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

		/// <summary>
		/// A constant keeps the hash rule intact: any two instances that Equals reports equal
		/// return the same value.
		/// </summary>
		public override int GetHashCode()
		{
			return 0;
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;

			// Exact type match, so a subclass instance skips this branch and is judged by
			// base.Equals.
			if (obj.GetType() == typeof(Capabilities)) // same type, get down to business
			{
				Capabilities val = (Capabilities)obj;
				if (!capabilityList.Equals(val.capabilityList))
					return false;

				return true; //equal

			}
			return base.Equals(obj);
		}

		#endregion /overridden methods
		#region paranoia

		public static bool operator ==(Capabilities a, Capabilities b)
		{
			// The object casts keep these null tests from calling this operator again; a non-null
			// a with a null b ends in Equals(null), which returns false.
			if ((object)a == null && (object)b == null)
				return true;
			else if ((object)a == null)
				return false;
			return a.Equals(b);
		}

		public static bool operator !=(Capabilities a, Capabilities b)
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
				capabilityList.ToBinaryStream(writer);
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
				// The count argument is not passed on, so the list's own encoding decides how many
				// bytes are consumed.
				Globals.UnPack<TArray<Capability>>(reader, out capabilityList);

				Parsed = ParsedStatus.Complete;

			}
			catch (System.Exception /*ex*/)
			{
				// Failed is recorded before the rethrow, and the bare throw keeps the original
				// stack trace.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion /Unpacks
	}
}
