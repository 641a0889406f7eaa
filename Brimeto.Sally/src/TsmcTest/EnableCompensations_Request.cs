/*
 * Carries three TBool flags (amplitude, sensor and period) as the EnableCompensations request,
 * function Id 7 on interface 43. ToBinaryStream writes the flags in that fixed order, and
 * ParseBinaryStream reads them back in the same order, so together the two methods define the
 * payload layout. If any read throws, Parsed is set to Failed and the exception is rethrown.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.TsmcTest {
	[Request]
	public class EnableCompensations_Request : DeviceRequest<EnableCompensations_Request> {
		public const byte Id = 7;

		private TBool amplitude;

		private TBool sensor;

		private TBool period;

		public EnableCompensations_Request() 
		{
			// The parameterless constructor gives each flag a default TBool, so a fresh request
			// can be serialized before any property is set.
			amplitude = new TBool();
			sensor = new TBool();
			period = new TBool();
		}

		public EnableCompensations_Request(TBool amplitude, TBool sensor, TBool period) 
		{
			this.amplitude = amplitude;
			this.sensor = sensor;
			this.period = period;
		}

		public TBool Amplitude
		{ get { return amplitude; } set { amplitude = value; } }

		public TBool Sensor
		{ get { return sensor; } set { sensor = value; } }

		public TBool Period
		{ get { return period; } set { period = value; } }

		[DefaultValueAttribute(false)]
		public override Boolean IsInternal
		{ get { return false; }}

		public override byte Func_Id
		{ get { return Id; } }

		public override string Func_Name
		{ get { return "EnableCompensations"; } }

		public override byte Func_InterfaceId
		{ get { return 43; } }

		public override TU16 DefaultTimeOut
		{ get { return 0; } }

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				amplitude.ToBinaryStream(writer);
				sensor.ToBinaryStream(writer);
				period.ToBinaryStream(writer);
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
				// The read order must mirror the write order in ToBinaryStream; reordering only
				// one side would swap the flags between the wire and the fields.
				Globals.UnPack(reader, out amplitude);
				Globals.UnPack(reader, out sensor);
				Globals.UnPack(reader, out period);
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

}
