using System.IO;
using System.Linq;
using System.ComponentModel;
using Brimeto.Core.CommonTypes;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.DeviceCommon
{
	/// <summary>
	/// Message to provide target (IP address) and other parameters for a device to make a TCP connection  (e.g. (a virtual) GNSS receiver to bring up TCP connection to a GNSS Service Provider.)
	/// </summary>
	/// <remarks>
	/// Minimum index is 1024.
	/// </remarks>
	[Variable]
	public class Var_ConnectionParams : VariableType
	{
		/// <summary>
		/// Variable 517. The address string is the only field written or read, so the wire payload
		/// is just this string.
		/// </summary>
		public const ushort VariableId = 517;

		private TStringA tcpIpAddr;

		#region Constructors

		public Var_ConnectionParams()
		{
			// The default is the loopback address with no port part after a colon.
			this.tcpIpAddr = new TStringA("127.0.0.1");
		}

		public Var_ConnectionParams(TStringA tcpIpAddr)
		{
			this.tcpIpAddr = tcpIpAddr;
		}
		
		#endregion /Constructors
		#region public properties

		/// <summary>
		/// Port number, following colon.
		/// </summary>
		public TStringA TcpIpAddr
		{
			get { return this.tcpIpAddr; }
			set { this.tcpIpAddr = value; }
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
				return 16;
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
		/// A constant hash stays consistent with Equals, which compares the address by content and
		/// can change through the setter.
		/// </summary>
		public override int GetHashCode()
		{
			return 0;
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;

			// The type must match exactly, so a subclass instance skips the address comparison and
			// falls through to base.Equals.
			if (obj.GetType() == typeof(Var_ConnectionParams)) // same type, get down to business
			{
				Var_ConnectionParams val = (Var_ConnectionParams)obj;
				if (!this.tcpIpAddr.Equals(val.tcpIpAddr))
					return false;

				return true; //equal

			}
			return base.Equals(obj);
		}

		#endregion /overridden methods
		#region paranoia

		public static bool operator ==(Var_ConnectionParams a, Var_ConnectionParams b)
		{
			// Casting to object keeps these null tests from re-entering this operator.
			if ((object)a == null && (object)b == null)
				return true;
			else if ((object)a == null)
				return false;
			return a.Equals(b);
		}

		public static bool operator !=(Var_ConnectionParams a, Var_ConnectionParams b)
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
				this.tcpIpAddr.ToBinaryStream(writer);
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
				// Parsed is set to Complete only after the string is read. On failure it is set to
				// Error and the exception is rethrown.
				Globals.UnPack<TStringA>(reader, out this.tcpIpAddr);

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
