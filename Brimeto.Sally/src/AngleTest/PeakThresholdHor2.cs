/*
 * Device variable 786, in category 1 on interface 12, holding one TU8; a default TU8 is created
 * when no value is given. Serialization is the TU8 alone. Parsing unpacks it and sets Parsed to
 * Complete, or to Failed when the unpack throws, and then rethrows. Equality compares stored
 * values only for objects of exactly this type.
 */
using System;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.IO;

namespace Brimeto.Sally.AngleTest
{
	[Variable()]
	public class PeakThresholdHor2: VariableType
	{
		/// <summary>
		/// Must equal what Variable_Id returns; PeakThresholdVert1 uses the next number, 787.
		/// </summary>
		public const ushort VariableId = 786;

		TU8 value;

		public PeakThresholdHor2():base()
		{
			value = new TU8();
		}

		public PeakThresholdHor2(TU8 value):base()
		{
			this.value = value;
		}

		public TU8 Value
		{
			get{ return value;}
			set{ this.value = value;}
		}

		public override ushort Variable_Id
		{
			get
			{
				return 786;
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
			// All instances share hash 0, which stays consistent with Equals treating instances
			// with equal values as equal.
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
				// Only an exact type match compares values; any other type, including a subclass,
				// is decided by base.Equals.
				if( obj.GetType() == typeof( PeakThresholdHor2 ) )
				{
					PeakThresholdHor2 compare = (PeakThresholdHor2)obj;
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

		public static bool operator == (PeakThresholdHor2 a, PeakThresholdHor2 b) 
		{
			if( ( (object)a == null ) && ( (object)b == null ) )
			{
				return true;
			}
			else
			{
				// Reached when a is null and b is not, so the result is false without calling
				// Equals.
				if( (object)a == null )
				{
					return false;
				}
				else
				{
					return a.Equals(b);
				}
			}
		}

		public static bool operator != (PeakThresholdHor2 a, PeakThresholdHor2 b) 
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
