/*
 * Device variable 781, in category 1 on interface 12, holding a TArray of TS8. Value exposes it as
 * a plain TS8 array through explicit conversions in both directions. Serialization and equality
 * work on the TArray itself. Parsing replaces the stored array via Globals.UnPack and records
 * Complete, or Failed if the unpack throws.
 */
using System;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.IO;

namespace Brimeto.Sally.AngleTest
{
	[Variable()]
	public class Var_CosTable: VariableType
	{
		/// <summary>
		/// Kept equal to Variable_Id; Var_SinTable uses 780.
		/// </summary>
		public const ushort VariableId = 781;

		TArray< TS8 > value;

		public Var_CosTable():base()
		{
			value = new TArray< TS8 >();
		}

		public Var_CosTable(TArray< TS8 > value):base()
		{
			this.value = value;
		}

		public TS8[] Value
		{
			// Both accessors rely on conversions between TArray<TS8> and TS8[] defined outside
			// this class.
			get{ return (TS8[])value; }
			set{ this.value = (TArray< TS8 >)value; }
		}

		public override ushort Variable_Id
		{
			get
			{
				return 781;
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
			// Every instance hashes to 0, so equality is settled by Equals alone.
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
				if( obj.GetType() == typeof( Var_CosTable ) )
				{
					Var_CosTable compare = (Var_CosTable)obj;
					// Compares the two TArray objects through their own Equals.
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

		public static bool operator == (Var_CosTable a, Var_CosTable b) 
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
					// a is non-null here; a null b makes Equals return false.
					return a.Equals(b);
				}
			}
		}

		public static bool operator != (Var_CosTable a, Var_CosTable b) 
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
