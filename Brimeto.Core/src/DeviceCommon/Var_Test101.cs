using System.ComponentModel;
using System.IO;
using System.Linq;
using Brimeto.Core.CommonTypes;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.DeviceCommon
{
	/// <summary>
	/// Test, to determine/verify type support for complex (structure-in-structure) types.
	/// </summary>
	/// <remarks>
	/// Minimum index is 1024.
	/// </remarks>
	[Variable]
	public class Var_Test101 : VariableType
	{
		public const ushort VariableId = 519;

		/// <summary>
		/// Sole state; the binary form of this variable is exactly this string's own encoding.
		/// </summary>
		private TStringA ipAddr;

		#region Constructors

		public Var_Test101()
		{
			// A concrete default, so a new instance has a value to write and compare before IpAddr
			// is set.
			this.ipAddr = new TStringA("192.168.0.1");
		}

		public Var_Test101(TStringA ipAddr)
		{
			this.ipAddr = ipAddr;
		}
		
		#endregion /Constructors
		#region public properties

		public TStringA IpAddr
		{
			get { return this.ipAddr; }
			set { this.ipAddr = value; }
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
				return 32;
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
			// Constant hash, consistent with Equals, since instances it calls equal get the same
			// value.
			return 0;
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;

			// Subclasses fail this exact-type test and go to base.Equals.
			if (obj.GetType() == typeof(Var_Test101)) // same type, get down to business
			{
				Var_Test101 val = (Var_Test101)obj;
				if (!this.ipAddr.Equals(val.ipAddr))
					return false;

				return true; //equal

			}
			return base.Equals(obj);
		}

		#endregion /overridden methods
		#region paranoia

		public static bool operator ==(Var_Test101 a, Var_Test101 b)
		{
			// Object casts avoid recursing into this operator; with a non-null a and a null b,
			// Equals(null) yields false.
			if ((object)a == null && (object)b == null)
				return true;
			else if ((object)a == null)
				return false;
			return a.Equals(b);
		}

		public static bool operator !=(Var_Test101 a, Var_Test101 b)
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
				// Write order must mirror the read in ParseBinaryStream, which expects this string
				// first and alone.
				this.ipAddr.ToBinaryStream(writer);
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
				// Consumes only what the string's encoding dictates; the count argument is not
				// consulted.
				Globals.UnPack<TStringA>(reader, out this.ipAddr);

				Parsed = ParsedStatus.Complete;

			}
			catch (System.Exception /*ex*/)
			{
				// Failed is set before the rethrow, and the bare throw keeps the original stack
				// trace.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion /Unpacks
	}
}
