/*
 * Defines SampleData, a serializable device value with type id 11265 that holds two TD64 readings,
 * a raw sample and a filtered sample, written and read in that order. Equality compares both
 * fields when the other object is exactly a SampleData. The == and != operators go through Equals
 * after handling null operands.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmService
{
	[DataAttribute]
	public class SampleData : DeviceValueType
	{
		/// <summary>
		/// Must match the value Type_Id returns.
		/// </summary>
		public const ushort TypeId = 11265;
		private TD64 rawSample;
		private TD64 filteredSample;

		public SampleData()
		{
			this.rawSample = new TD64();
			this.filteredSample = new TD64();
		}

		public SampleData(TD64 rawSample, TD64 filteredSample)
		{
			this.rawSample = rawSample;
			this.filteredSample = filteredSample;
		}

		#region Properties
		public TD64 RawSample
		{
			get
			{
				return this.rawSample;
			}
			set
			{
				this.rawSample = value;
			}
		}
		public TD64 FilteredSample
		{
			get
			{
				return this.filteredSample;
			}
			set
			{
				this.filteredSample = value;
			}
		}
		#endregion

		#region Overrides
		public override UInt16 Type_Id { get { return 11265; } }

		public override Int32 GetHashCode()
		{
			// A constant hash keeps the rule that objects equal under Equals share a hash code,
			// whatever their field values. The cost is that every instance lands in the same hash
			// bucket.
			return 0;
		}

		public override bool Equals(object obj)
		{
			#region Equals and GetHashCode Implementation
			if (obj == null)
				return false;
			// This is an exact type check, so an instance of a subclass falls through to
			// base.Equals instead of having its fields compared.
			if (obj.GetType() == typeof(SampleData))
			{
				SampleData other = (SampleData)obj;
				if (!this.rawSample.Equals(other.rawSample))
					return false;
				if (!this.filteredSample.Equals(other.filteredSample))
					return false;
				return true;
			}
			return base.Equals(obj);
			#endregion
		}

		public static bool operator ==(SampleData a, SampleData b)
		{
			#region Comparison
			if (null == (object)a && null == (object)b)
				return true;
			// Both operands being null returned true above. From here, a null a with a non-null b
			// gives false, and a non-null a with a null b reaches Equals, which returns false for
			// null.
			if (null == (object)a)
				return false;
			return a.Equals(b);
			#endregion
		}

		public static bool operator !=(SampleData a, SampleData b)
		{
			return !(a == b);
		}
		#endregion

		#region Methods
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				this.rawSample.ToBinaryStream(writer);
				this.filteredSample.ToBinaryStream(writer);
			}
			catch (
				#region Exception Handling
			  Exception e)
			{
				throw;
			}
			#endregion
		}
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack(reader, out this.rawSample);
				Globals.UnPack(reader, out this.filteredSample);
				this.Parsed = ParsedStatus.Complete;
			}
			catch (
				#region Exception Handling
			  Exception e)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
			#endregion
		}
		#endregion

	}
}
