/*
 * Wraps a TU32 time and a TD64 value as a DeviceValueType with value equality and a binary form.
 * ToBinaryStream writes time then value, and ParseBinaryStream reads them back in that order
 * through Globals.UnPack, so the two orders must stay matched.
 */
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
	[DataAttribute()]
	public class FineSample : DeviceValueType
	{
		#region Persistent Attributes
			public const UInt16 TypeId = 5395; 
		#endregion

		#region Default Constructor

		public FineSample()
		{
			// Fresh instances keep Equals and ToBinaryStream from meeting a null member on a
			// default-built sample.
			this.time = new TU32(); 
			this.value = new TD64(); 
		}
		#endregion 

		#region  Explicit Value Constructor
		/// <summary>
		/// Constructor using fields
		/// </summary>
		public FineSample(TU32 time, TD64 value)
		{

			this.time = time; 
			this.value = value; 
		}
		#endregion 

	#region 		public  properties 

		public TU32 Time
		{
			get 
			{
				return time;
			}
			set
			{
				this.time = value;
			}
		}

		public TD64 Value
		{
			get 
			{
				return value;
			}
			set
			{
				this.value = value;
			}
		}
	#endregion 

	#region	        Type ID (each heirarchy has a unique Type Id

	public override UInt16 Type_Id 
	{
		get
		{
			// Must equal the TypeId constant above.
			return 5395;
		}
	}
	#endregion

	#region	        GetHashCode(computes hash code between 0-Max_Int)

	public override int GetHashCode()
	{
					// A constant hash stays consistent with Equals, because equal samples always
					// hash alike.
					return 0;
	}
	#endregion
	
	#region	        Equals --determines if two objects are equal by value, not by reference

	public override bool Equals (object obj)
	{
		//Guard against null
		if (null == obj)
		{
			return false;
		}

		FineSample other;

		//Give each member that is a complex type it's chance to vote
		if( obj.GetType() == typeof(FineSample) )
		{
			other = (FineSample)obj;

			if(!this.time.Equals(other.time))
			{
				return false;
			}

			if(!this.value.Equals(other.value))
			{
				return false;
			}

			}
		else
		{
			// The type test is exact, so subclasses and other types go to the base comparison.
			return base.Equals(obj);
		}
		return true;
	}

	public static bool operator == (FineSample a, FineSample b)
	{
		// Casts to object avoid re-entering this operator; a non-null a with a null b reaches
		// Equals, which returns false.
		if ((object)a == null && (object)b == null)
		{
			return true;
		}
		if ((object)a == null)
		{
			return false;
		}
		return a.Equals(b);
	}

	public static bool operator != (FineSample a, FineSample b)
	{
		return !(a==b);
	}
	#endregion
	
#region	        Data Serialization -- Serialize each member of the class and the class itself into and output stream
	public override void ToBinaryStream(System.IO.BinaryWriter writer)
	{
		try
		{ 
			
			this.time.ToBinaryStream(writer);

			this.value.ToBinaryStream(writer);

		}
		catch(Exception)
		{
			throw; 
		}
	}
#endregion
#region	        Data Parsing -- Parse each member of the class and the class itself from an input stream
	public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
	{
		try
		{
			Globals.UnPack(reader, out this.time);

			Globals.UnPack(reader, out this.value);

			// Reached only once both members are read; on a failure Parsed becomes Failed and the
			// exception is rethrown, with time possibly already replaced.
			Parsed = ParsedStatus.Complete;
		}
		catch(Exception)
		{
			Parsed = ParsedStatus.Failed;
			throw;
		}
	}
#endregion
	#region Private Members

		private TU32 time;

		private TD64 value;
		#endregion
	}
}
