/*
 * Holds one sweep's results as a message: a sweep counter, a vertical search angle and a
 * variable-length array of TrackerTargetData entries. The no-argument constructor followed by
 * ParseBinaryStream builds an instance from a BinaryReader, and ToBinaryStream writes it back out.
 * Both methods walk the three fields in the same order, and that order is the byte layout. Equals
 * compares the three fields in turn, and Type_Id reports the class constant.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.ServoTest
{
	/// <summary>
	/// This message has TypeID 5127
	/// </summary>
	[Brimeto.Types.DataAttribute]
	public class TargetsInSweep: Brimeto.Types.Devices.DeviceValueType
	{
		public const ushort TypeId = 5127;
		private TU32 sweepCount;
		private TD64 verticalSearchAngle;
		/// <summary>
		/// How the elements and their count are encoded is left to TArray; this class only places
		/// the array last in the stream.
		/// </summary>
		private TArray<TrackerTargetData> targets;
	
		public TargetsInSweep()
		{
			
			sweepCount = new TU32();
			verticalSearchAngle = new TD64();
			targets = new TArray<TrackerTargetData>();
		}

		public TargetsInSweep(TU32 sweepCount,TD64 verticalSearchAngle,TArray<TrackerTargetData> targets)
		{
			this.sweepCount = sweepCount;
			this.verticalSearchAngle = verticalSearchAngle;
			this.targets = targets;
		}

		public TU32 SweepCount
		{
			get { return sweepCount; }
			set { sweepCount = value; }
		}

		public TD64 VerticalSearchAngle
		{
			get { return verticalSearchAngle; }
			set { verticalSearchAngle = value; }
		}

		/// <summary>
		/// Converts through explicit casts between the TArray wrapper and a plain array, so callers
		/// work with TrackerTargetData[] while the field keeps the wrapper that serialization and
		/// Equals use.
		/// </summary>
		public TrackerTargetData[] Targets
		{
			get { return (TrackerTargetData[])targets; }
			set { targets = (TArray<TrackerTargetData>)value; }
		}

		public override ushort Type_Id
		{
			get { return TypeId; }
		}

		public override int GetHashCode()
		{
			return 0; 
		}
		

		public override bool Equals(object obj)
		{
			if (obj==null) return false;
			if (obj.GetType() == typeof(TargetsInSweep))
			{
				TargetsInSweep B = (TargetsInSweep)obj;

				if (!sweepCount.Equals(B.sweepCount)) return false;
				if (!verticalSearchAngle.Equals(B.verticalSearchAngle)) return false;
				if (!targets.Equals(B.targets)) return false;
				return true;
			}
			else
				return base.Equals(obj);
		}

		public static bool operator ==(TargetsInSweep A,TargetsInSweep B)
		{
			// Two nulls are equal, and a null left side against a non-null right is unequal. A
			// non-null left side goes to Equals, which returns false when B is null.
			if (((object)A==null)&&((object)B==null)) return true;
			if ((object)A==null) return false;
			return A.Equals(B);
		}

		public static bool operator !=(TargetsInSweep A,TargetsInSweep B)
		{
			return !(A==B);
		}

        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
					sweepCount.ToBinaryStream(writer);
                verticalSearchAngle.ToBinaryStream(writer);
                targets.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
				throw;
            }
        }


        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out sweepCount);
                Globals.UnPack(reader, out verticalSearchAngle);
                Globals.UnPack(reader, out targets);
                // OK is set only after the whole target array is read. On failure Parsed becomes
                // Failed and the exception is rethrown.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
				Parsed = ParsedStatus.Failed;
				throw;
            }
		}
	}
}
