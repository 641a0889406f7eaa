/*
 * Holds one tracker reading of nine fields: horizontal and vertical angles with their tracking
 * errors, a signed 8-bit status, a 32-bit quantity and three 8-bit values for frame size, shutter
 * and debug. ToBinaryStream writes the fields and ParseBinaryStream reads them in one fixed
 * sequence, from horAngle through trkDebug. That sequence is the message layout, so the two
 * methods must change together. Equals and the == operator compare all nine fields, and Type_Id
 * ties every instance to the class constant.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.ServoTest
{
	/// <summary>
	/// This message has TypeID 5124
	/// </summary>
	[Brimeto.Types.DataAttribute]
	public class TrackerData: Brimeto.Types.Devices.DeviceValueType
	{
		public const ushort TypeId = 5124;
		private TD64 horAngle;
		private TD64 horTrkErr;
		private TD64 vertAngle;
		private TD64 vertTrkErr;
		/// <summary>
		/// This status is signed 8-bit, while TrackerMeasureData stores its status as TS16, so the
		/// two messages differ in width at this position.
		/// </summary>
		private TS8 trkStatus;
		private TU32 trkQuantity;
		private TU8 trkFrameSize;
		private TU8 trkShutter;
		private TU8 trkDebug;
	
		public TrackerData()
		{
			
			horAngle = new TD64();
			horTrkErr = new TD64();
			vertAngle = new TD64();
			vertTrkErr = new TD64();
			trkStatus = new TS8();
			trkQuantity = new TU32();
			trkFrameSize = new TU8();
			trkShutter = new TU8();
			trkDebug = new TU8();
		}

		/// <summary>
		/// Stores the given references without null checks. Every argument must be non-null,
		/// because Equals and ToBinaryStream call methods on each field directly.
		/// </summary>
		public TrackerData(TD64 horAngle,TD64 horTrkErr,TD64 vertAngle,TD64 vertTrkErr,TS8 trkStatus,TU32 trkQuantity,TU8 trkFrameSize,TU8 trkShutter,TU8 trkDebug)
		{
			this.horAngle = horAngle;
			this.horTrkErr = horTrkErr;
			this.vertAngle = vertAngle;
			this.vertTrkErr = vertTrkErr;
			this.trkStatus = trkStatus;
			this.trkQuantity = trkQuantity;
			this.trkFrameSize = trkFrameSize;
			this.trkShutter = trkShutter;
			this.trkDebug = trkDebug;
		}

		public TD64 HorAngle
		{
			get { return horAngle; }
			set { horAngle = value; }
		}

		public TD64 HorTrkErr
		{
			get { return horTrkErr; }
			set { horTrkErr = value; }
		}

		public TD64 VertAngle
		{
			get { return vertAngle; }
			set { vertAngle = value; }
		}

		public TD64 VertTrkErr
		{
			get { return vertTrkErr; }
			set { vertTrkErr = value; }
		}

		public TS8 TrkStatus
		{
			get { return trkStatus; }
			set { trkStatus = value; }
		}

		public TU32 TrkQuantity
		{
			get { return trkQuantity; }
			set { trkQuantity = value; }
		}

		public TU8 TrkFrameSize
		{
			get { return trkFrameSize; }
			set { trkFrameSize = value; }
		}

		public TU8 TrkShutter
		{
			get { return trkShutter; }
			set { trkShutter = value; }
		}

		public TU8 TrkDebug
		{
			get { return trkDebug; }
			set { trkDebug = value; }
		}

		public override ushort Type_Id
		{
			get { return TypeId; }
		}

		public override int GetHashCode()
		{
			// A constant hash stays consistent with the field-wise Equals even after setters
			// change fields, at the cost of every instance sharing one hash bucket.
			return 0; 
		}
		

		public override bool Equals(object obj)
		{
			if (obj==null) return false;
			// An exact type match is required: a subclass instance skips the field comparison and
			// falls through to base.Equals.
			if (obj.GetType() == typeof(TrackerData))
			{
				TrackerData B = (TrackerData)obj;

				// Comparison stops at the first differing field, checked in declaration order.
				if (!horAngle.Equals(B.horAngle)) return false;
				if (!horTrkErr.Equals(B.horTrkErr)) return false;
				if (!vertAngle.Equals(B.vertAngle)) return false;
				if (!vertTrkErr.Equals(B.vertTrkErr)) return false;
				if (!trkStatus.Equals(B.trkStatus)) return false;
				if (!trkQuantity.Equals(B.trkQuantity)) return false;
				if (!trkFrameSize.Equals(B.trkFrameSize)) return false;
				if (!trkShutter.Equals(B.trkShutter)) return false;
				if (!trkDebug.Equals(B.trkDebug)) return false;
				return true;
			}
			else
				return base.Equals(obj);
		}

		public static bool operator ==(TrackerData A,TrackerData B)
		{
			if (((object)A==null)&&((object)B==null)) return true;
			if ((object)A==null) return false;
			return A.Equals(B);
		}

		public static bool operator !=(TrackerData A,TrackerData B)
		{
			return !(A==B);
		}

        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
					// Any exception from a field writer is rethrown unchanged, and bytes already
					// written by earlier fields remain in the writer's stream.
					horAngle.ToBinaryStream(writer);
                horTrkErr.ToBinaryStream(writer);
                vertAngle.ToBinaryStream(writer);
                vertTrkErr.ToBinaryStream(writer);
                trkStatus.ToBinaryStream(writer);
                trkQuantity.ToBinaryStream(writer);
                trkFrameSize.ToBinaryStream(writer);
                trkShutter.ToBinaryStream(writer);
                trkDebug.ToBinaryStream(writer);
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
                Globals.UnPack(reader, out horAngle);
                Globals.UnPack(reader, out horTrkErr);
                Globals.UnPack(reader, out vertAngle);
                Globals.UnPack(reader, out vertTrkErr);
                Globals.UnPack(reader, out trkStatus);
                Globals.UnPack(reader, out trkQuantity);
                Globals.UnPack(reader, out trkFrameSize);
                Globals.UnPack(reader, out trkShutter);
                Globals.UnPack(reader, out trkDebug);
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
				// A failed read leaves Parsed as Failed before the exception reaches the caller.
				Parsed = ParsedStatus.Failed;
				throw;
            }
		}
	}
}
