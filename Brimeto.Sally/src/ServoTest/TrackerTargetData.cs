/*
 * Describes one target as a horizontal angle, a vertical angle and a 32-bit quantity, and serves
 * as the element type of the TargetsInSweep target array. It serializes and parses these three
 * fields in one matching order, and it records parse success in Parsed. Equals compares the fields
 * one by one.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.ServoTest
{
	/// <summary>
	/// This message has TypeID 5126
	/// </summary>
	[Brimeto.Types.DataAttribute]
	public class TrackerTargetData: Brimeto.Types.Devices.DeviceValueType
	{
		public const ushort TypeId = 5126;
		private TD64 horAngle;
		private TD64 vertAngle;
		private TU32 quantity;
	
		/// <summary>
		/// Fresh wrappers for each field let a default instance be compared or written before any
		/// parse or setter runs.
		/// </summary>
		public TrackerTargetData()
		{
			
			horAngle = new TD64();
			vertAngle = new TD64();
			quantity = new TU32();
		}

		public TrackerTargetData(TD64 horAngle,TD64 vertAngle,TU32 quantity)
		{
			this.horAngle = horAngle;
			this.vertAngle = vertAngle;
			this.quantity = quantity;
		}

		public TD64 HorAngle
		{
			get { return horAngle; }
			set { horAngle = value; }
		}

		public TD64 VertAngle
		{
			get { return vertAngle; }
			set { vertAngle = value; }
		}

		public TU32 Quantity
		{
			get { return quantity; }
			set { quantity = value; }
		}

		public override ushort Type_Id
		{
			get { return TypeId; }
		}

		public override int GetHashCode()
		{
			// Every instance hashes to the same value, so hashes agree with Equals whatever the
			// angles and quantity hold.
			return 0; 
		}
		

		public override bool Equals(object obj)
		{
			if (obj==null) return false;
			if (obj.GetType() == typeof(TrackerTargetData))
			{
				TrackerTargetData B = (TrackerTargetData)obj;

				if (!horAngle.Equals(B.horAngle)) return false;
				if (!vertAngle.Equals(B.vertAngle)) return false;
				if (!quantity.Equals(B.quantity)) return false;
				return true;
			}
			else
				return base.Equals(obj);
		}

		public static bool operator ==(TrackerTargetData A,TrackerTargetData B)
		{
			if (((object)A==null)&&((object)B==null)) return true;
			if ((object)A==null) return false;
			return A.Equals(B);
		}

		public static bool operator !=(TrackerTargetData A,TrackerTargetData B)
		{
			return !(A==B);
		}

        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
					horAngle.ToBinaryStream(writer);
                vertAngle.ToBinaryStream(writer);
                quantity.ToBinaryStream(writer);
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
                // Reads mirror the write order horAngle, vertAngle, quantity; reordering only one
                // side would shift bytes between fields.
                Globals.UnPack(reader, out horAngle);
                Globals.UnPack(reader, out vertAngle);
                Globals.UnPack(reader, out quantity);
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
