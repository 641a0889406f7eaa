/*
 * Carries two TS32 readings, refDcOffset and refPulsePeak, as a DeviceValueType with value
 * equality and a binary form. ToBinaryStream writes refDcOffset before refPulsePeak, and
 * ParseBinaryStream reads them in the same order, so swapping either order would exchange the two
 * values on a round trip.
 */
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
	[DataAttribute()]
	public class PulseDebugData : DeviceValueType
	{
		#region Persistent Attributes
			/// <summary>
			/// Repeated as the literal in Type_Id; the two must agree.
			/// </summary>
			public const UInt16 TypeId = 5396; 
		#endregion

		public PulseDebugData()
		{
			// Default instances give both members non-null values for Equals and serialization.
			this.refDcOffset = new TS32(); 
			this.refPulsePeak = new TS32(); 
		}

		/// <summary>
		/// Constructor using fields
		/// </summary>
		public PulseDebugData(TS32 refDcOffset, TS32 refPulsePeak)
		{

			// Arguments are stored as passed, with no null check.
			this.refDcOffset = refDcOffset; 
			this.refPulsePeak = refPulsePeak; 
		}

	#region 		public  properties 

		public TS32 RefDcOffset
		{
			get 
			{
				return refDcOffset;
			}
			set
			{
				this.refDcOffset = value;
			}
		}

		public TS32 RefPulsePeak
		{
			get 
			{
				return refPulsePeak;
			}
			set
			{
				this.refPulsePeak = value;
			}
		}
	#endregion 

	#region	        Type ID (each heirarchy has a unique Type Id

	public override UInt16 Type_Id 
	{
		get
		{
			return 5396;
		}
	}
	#endregion

	#region	        GetHashCode(computes hash code between 0-Max_Int)

	public override int GetHashCode()
	{
					// Every instance hashes to 0, which never contradicts Equals.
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

		PulseDebugData other;

		//Give each member that is a complex type it's chance to vote
		if( obj.GetType() == typeof(PulseDebugData) )
		{
			other = (PulseDebugData)obj;

			// Both members must match; the first mismatch returns false.
			if(!this.refDcOffset.Equals(other.refDcOffset))
			{
				return false;
			}

			if(!this.refPulsePeak.Equals(other.refPulsePeak))
			{
				return false;
			}

			}
		else
		{
			return base.Equals(obj);
		}
		return true;
	}

	public static bool operator == (PulseDebugData a, PulseDebugData b)
	{
		if ((object)a == null && (object)b == null)
		{
			return true;
		}
		if ((object)a == null)
		{
			return false;
		}
		// Here a is non-null; a null b fails the null guard in Equals.
		return a.Equals(b);
	}

	public static bool operator != (PulseDebugData a, PulseDebugData b)
	{
		return !(a==b);
	}
	#endregion
	
#region	        Data Serialization -- Serialize each member of the class and the class itself into and output stream
	public override void ToBinaryStream(System.IO.BinaryWriter writer)
	{
		try
		{ 
			
			this.refDcOffset.ToBinaryStream(writer);

			this.refPulsePeak.ToBinaryStream(writer);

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
			// Read order mirrors ToBinaryStream; an exception from either read marks Parsed as
			// Failed and propagates to the caller.
			Globals.UnPack(reader, out this.refDcOffset);

			Globals.UnPack(reader, out this.refPulsePeak);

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

		private TS32 refDcOffset;

		private TS32 refPulsePeak;
		#endregion
	}
}
