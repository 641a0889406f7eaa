/*
 * Builds the SetPeriodCompensator request, Id 10 on interface 43. It addresses one axis and one
 * sensor and carries a TU16 period with a TD64 compensation value. The payload order is axis,
 * sensor, period, compensation. ToBinaryStream writes it and ParseBinaryStream reads it back in
 * step, setting Parsed to Complete only after the last field.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.TsmcTest {
	[Request]
	public class SetPeriodCompensator_Request : DeviceRequest<SetPeriodCompensator_Request> {
		public const byte Id = 10;

		private Axis axis;

		private Sensor sensor;

		private TU16 period;

		private TD64 compensation;

		public SetPeriodCompensator_Request() 
		{
			axis = 0;
			// Zero picks each enum's zero-valued member, and the two numeric fields start as
			// default instances.
			sensor = 0;
			period = new TU16();
			compensation = new TD64();
		}

		public SetPeriodCompensator_Request(Axis axis, Sensor sensor, TU16 period, TD64 compensation) 
		{
			this.axis = axis;
			this.sensor = sensor;
			this.period = period;
			this.compensation = compensation;
		}

		public Axis Axis
		{ get { return axis; } set { axis = value; } }

		public Sensor Sensor
		{ get { return sensor; } set { sensor = value; } }

		public TU16 Period
		{ get { return period; } set { period = value; } }

		public TD64 Compensation
		{ get { return compensation; } set { compensation = value; } }

		[DefaultValueAttribute(false)]
		public override Boolean IsInternal
		{ get { return false; }}

		public override byte Func_Id
		{ get { return Id; } }

		public override string Func_Name
		{ get { return "SetPeriodCompensator"; } }

		public override byte Func_InterfaceId
		{ get { return 43; } }

		public override TU16 DefaultTimeOut
		{ get { return 0; } }

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				CalrivoSerializeRoot.WriteEnum<Axis>(axis, writer);
				CalrivoSerializeRoot.WriteEnum<Sensor>(sensor, writer);
				// The period goes before the compensation; reversing them here without the same
				// change in ParseBinaryStream would misread both values.
				period.ToBinaryStream(writer);
				compensation.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				axis = CalrivoSerializeRoot.ReadEnum<Axis>(reader);
				sensor = CalrivoSerializeRoot.ReadEnum<Sensor>(reader);
				Globals.UnPack(reader, out period);
				Globals.UnPack(reader, out compensation);
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// A failed read leaves Parsed at Failed, and the fields read up to that point have
				// already been replaced.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

}
