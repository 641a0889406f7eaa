/*
 * Holds one boolean setting as device variable 782, in category 1 on interface 12. It defaults to
 * true when built without an argument. The wire form is the wrapped TBool alone: ToBinaryStream
 * writes it, and ParseBinaryStream reads it back. Parsing marks Parsed as Complete, or as Failed
 * if reading throws, and then rethrows.
 */
using System;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.IO;

namespace Brimeto.Sally.AngleTest
{
	[Variable()]
	public class CosSinToFpga: VariableType
	{
		/// <summary>
		/// Must match the value returned by Variable_Id.
		/// </summary>
		public const ushort VariableId = 782;

		TBool value;

		public CosSinToFpga():base()
		{
			value = new TBool(true);
		}

		public CosSinToFpga(TBool value):base()
		{
			this.value = value;
		}

		public TBool Value
		{
			get{ return value;}
			set{ this.value = value;}
		}

		public override ushort Variable_Id
		{
			get
			{
				return 782;
			}
		}
		
		public override ushort Category
		{
			get
			{
				return 1;
			}
		}

		public override byte Func_InterfaceId
		{
			get
			{
				return 12;
			}
		}

		public override int GetHashCode()
		{
			// Every instance hashes to 0, so hash-based collections tell instances apart only
			// through Equals.
			return 0;
		}

		public override bool Equals(object obj) 
		{
			if( obj == null )
			{
				return false;
			}
			else
			{
				// An exact type check: a subclass instance goes to base.Equals instead of the
				// value comparison.
				if( obj.GetType() == typeof( CosSinToFpga ) )
				{
					CosSinToFpga compare = (CosSinToFpga)obj;
					if( !(value.Equals(compare.value)) )
					return false;

					return true;
				}
				else
				{
					return base.Equals(obj);
				}
			}
		}

		public static bool operator == (CosSinToFpga a, CosSinToFpga b) 
		{
			if( ( (object)a == null ) && ( (object)b == null ) )
			{
				return true;
			}
			else
			{
				if( (object)a == null )
				{
					return false;
				}
				else
				{
					// b may still be null here, and Equals then returns false.
					return a.Equals(b);
				}
			}
		}

		public static bool operator != (CosSinToFpga a, CosSinToFpga b) 
		{
			return !( a == b );
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				value.ToBinaryStream(writer);
			}
			catch(Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack( reader, out value );

				Parsed = ParsedStatus.Complete;
			}
			catch(Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}

	}
}
