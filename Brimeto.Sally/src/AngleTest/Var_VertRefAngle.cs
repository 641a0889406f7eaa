/*
 * Device variable 775, in category 1 on interface 12, wrapping one TU32 that starts at 0. Only
 * that TU32 is written by ToBinaryStream and read back by ParseBinaryStream. Parsing ends by
 * setting Parsed to Complete, or to Failed when the unpack throws, after which the exception
 * continues upward. Equality holds between exact instances of this type with equal values.
 */
using System;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.IO;

namespace Brimeto.Sally.AngleTest
{
	[Variable()]
	public class Var_VertRefAngle: VariableType
	{
		/// <summary>
		/// Must equal Variable_Id; Var_HorRefAngle uses 774.
		/// </summary>
		public const ushort VariableId = 775;

		TU32 value;

		public Var_VertRefAngle():base()
		{
			value = new TU32(0);
		}

		public Var_VertRefAngle(TU32 value):base()
		{
			this.value = value;
		}

		public TU32 Value
		{
			get{ return value;}
			set{ this.value = value;}
		}

		public override ushort Variable_Id
		{
			get
			{
				return 775;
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
			// Every instance hashes to 0, consistent with Equals treating equal values as equal.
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
				// A subclass instance fails this exact check and is decided by base.Equals.
				if( obj.GetType() == typeof( Var_VertRefAngle ) )
				{
					Var_VertRefAngle compare = (Var_VertRefAngle)obj;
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

		public static bool operator == (Var_VertRefAngle a, Var_VertRefAngle b) 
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
					// a is non-null here, so a null b yields false from Equals.
					return a.Equals(b);
				}
			}
		}

		public static bool operator != (Var_VertRefAngle a, Var_VertRefAngle b) 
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
