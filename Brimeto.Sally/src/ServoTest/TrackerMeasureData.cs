/*
 * Holds one tracker measurement: horizontal and vertical angles with their tracking errors, a
 * signed 16-bit status and two 32-bit time words. ToBinaryStream and ParseBinaryStream handle the
 * seven fields in one shared order, with the angles first and timeLsw before timeMsw. That order
 * is the message layout. Equals checks every field, and the == and != operators route through it
 * after handling null.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.ServoTest
{
	/// <summary>
	/// This message has TypeID 5125
	/// </summary>
	[Brimeto.Types.DataAttribute]
	public class TrackerMeasureData: Brimeto.Types.Devices.DeviceValueType
	{
		public const ushort TypeId = 5125;
		private TD64 horAngle;
		private TD64 horTrkErr;
		private TD64 vertAngle;
		private TD64 vertTrkErr;
		/// <summary>
		/// This status is TS16, whereas TrackerData keeps its status in a TS8, so code moving
		/// status values between the two must fit them into the narrower type.
		/// </summary>
		private TS16 trkStatus;
		/// <summary>
		/// The time is kept as two separate TU32 fields, and nothing in this class joins them into
		/// a single value.
		/// </summary>
		private TU32 timeLsw;
		private TU32 timeMsw;
	
		public TrackerMeasureData()
		{
			
			horAngle = new TD64();
			horTrkErr = new TD64();
			vertAngle = new TD64();
			vertTrkErr = new TD64();
			trkStatus = new TS16();
			timeLsw = new TU32();
			timeMsw = new TU32();
		}

		/// <summary>
		/// Stores the references as given. Each argument must be non-null, because Equals and
		/// ToBinaryStream call methods on every field without checks.
		/// </summary>
		public TrackerMeasureData(TD64 horAngle,TD64 horTrkErr,TD64 vertAngle,TD64 vertTrkErr,TS16 trkStatus,TU32 timeLsw,TU32 timeMsw)
		{
			this.horAngle = horAngle;
			this.horTrkErr = horTrkErr;
			this.vertAngle = vertAngle;
			this.vertTrkErr = vertTrkErr;
			this.trkStatus = trkStatus;
			this.timeLsw = timeLsw;
			this.timeMsw = timeMsw;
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

		public TS16 TrkStatus
		{
			get { return trkStatus; }
			set { trkStatus = value; }
		}

		public TU32 TimeLsw
		{
			get { return timeLsw; }
			set { timeLsw = value; }
		}

		public TU32 TimeMsw
		{
			get { return timeMsw; }
			set { timeMsw = value; }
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
			// Only an exact TrackerMeasureData gets the field-wise comparison; subclasses and
			// other types go to base.Equals.
			if (obj.GetType() == typeof(TrackerMeasureData))
			{
				TrackerMeasureData B = (TrackerMeasureData)obj;

				if (!horAngle.Equals(B.horAngle)) return false;
				if (!horTrkErr.Equals(B.horTrkErr)) return false;
				if (!vertAngle.Equals(B.vertAngle)) return false;
				if (!vertTrkErr.Equals(B.vertTrkErr)) return false;
				if (!trkStatus.Equals(B.trkStatus)) return false;
				if (!timeLsw.Equals(B.timeLsw)) return false;
				if (!timeMsw.Equals(B.timeMsw)) return false;
				return true;
			}
			else
				return base.Equals(obj);
		}

		public static bool operator ==(TrackerMeasureData A,TrackerMeasureData B)
		{
			if (((object)A==null)&&((object)B==null)) return true;
			if ((object)A==null) return false;
			// A non-null left side delegates to Equals, which returns false when B is null.
			return A.Equals(B);
		}

		public static bool operator !=(TrackerMeasureData A,TrackerMeasureData B)
		{
			return !(A==B);
		}

        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
					horAngle.ToBinaryStream(writer);
                horTrkErr.ToBinaryStream(writer);
                vertAngle.ToBinaryStream(writer);
                vertTrkErr.ToBinaryStream(writer);
                trkStatus.ToBinaryStream(writer);
                // timeLsw is written before timeMsw, and ParseBinaryStream reads them in the same
                // order; swapping either side alone would exchange the two values.
                timeLsw.ToBinaryStream(writer);
                timeMsw.ToBinaryStream(writer);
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
                Globals.UnPack(reader, out timeLsw);
                Globals.UnPack(reader, out timeMsw);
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
