using System.ComponentModel;
using System.IO;
using System.Linq;
using Brimeto.Core.CommonTypes;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.DeviceCommon
{
	/// <summary>
	/// Send 128 32-bit integers to the target device. Returns an array of size 128 of TU32.
	/// </summary>
	/// <remarks>
	/// Minimum index is 1024.
	/// </remarks>
	[Variable]
	public class Var_Test100 : VariableType
	{
		/// <summary>
		/// Variable 518. It shares category 32 with Var_Test101.
		/// </summary>
		public const ushort VariableId = 518;

		private TArray<TU32> value;

		#region Constructors

		public Var_Test100()
		{
			// The default is an empty array. Nothing here checks the length against the 128 values
			// named above.
			this.value = new TArray<TU32>();
		}

		public Var_Test100(TArray<TU32> value)
		{
			this.value = value;
		}
		
		#endregion /Constructors
		#region public properties

		/// <summary>
		/// Variable-sized array of 32-bit get or set 128 32-bit integers (in little-endian).
		/// </summary>
		public TU32[] Value
		{
			get { return this.value; }
			set { this.value = value; }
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
			// A constant hash stays consistent with the content-based Equals while the array is
			// replaceable through the setter.
			return 0;
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;

			// The type must match exactly, so a subclass instance falls through to base.Equals
			// instead of comparing arrays.
			if (obj.GetType() == typeof(Var_Test100)) // same type, get down to business
			{
				Var_Test100 val = (Var_Test100)obj;
				if (!this.value.Equals(val.value))
					return false;

				return true; //equal

			}
			return base.Equals(obj);
		}

		#endregion /overridden methods
		#region paranoia

		public static bool operator ==(Var_Test100 a, Var_Test100 b)
		{
			// Casting to object keeps these null tests from re-entering this operator.
			if ((object)a == null && (object)b == null)
				return true;
			else if ((object)a == null)
				return false;
			return a.Equals(b);
		}

		public static bool operator !=(Var_Test100 a, Var_Test100 b)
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
				this.value.ToBinaryStream(writer);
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
				// Parsed becomes Complete only after the array is read. Any failure marks Error
				// and rethrows the original exception.
				Globals.UnPack<TArray<TU32>>(reader, out this.value);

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
