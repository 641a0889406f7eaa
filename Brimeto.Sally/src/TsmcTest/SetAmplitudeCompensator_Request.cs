/*
 * Builds the SetAmplitudeCompensator request, Id 8 on interface 43, which targets one axis and one
 * sensor and carries four TU16 bounds. The wire order is axis, sensor, maximumA, minimumA,
 * maximumB, minimumB. ToBinaryStream writes exactly that sequence and ParseBinaryStream reads it
 * back, so the two methods must change together. The enums go through CalrivoSerializeRoot, while
 * each TU16 serializes itself.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.TsmcTest {
	[Request]
	public class SetAmplitudeCompensator_Request : DeviceRequest<SetAmplitudeCompensator_Request> {
		public const byte Id = 8;

		private Axis axis;

		private Sensor sensor;

		private TU16 maximumA;

		private TU16 minimumA;

		private TU16 maximumB;

		private TU16 minimumB;

		public SetAmplitudeCompensator_Request() 
		{
			axis = 0;
			// Both enums start at their zero-valued member and each bound at a default TU16, so a
			// fresh request can be serialized as it is.
			sensor = 0;
			maximumA = new TU16();
			minimumA = new TU16();
			maximumB = new TU16();
			minimumB = new TU16();
		}

		/// <summary>
		/// The arguments are stored as given, and nothing checks that a maximum is at least its
		/// minimum.
		/// </summary>
		public SetAmplitudeCompensator_Request(Axis axis, Sensor sensor, TU16 maximumA, TU16 minimumA, TU16 maximumB, TU16 minimumB) 
		{
			this.axis = axis;
			this.sensor = sensor;
			this.maximumA = maximumA;
			this.minimumA = minimumA;
			this.maximumB = maximumB;
			this.minimumB = minimumB;
		}

		public Axis Axis
		{ get { return axis; } set { axis = value; } }

		public Sensor Sensor
		{ get { return sensor; } set { sensor = value; } }

		public TU16 MaximumA
		{ get { return maximumA; } set { maximumA = value; } }

		public TU16 MinimumA
		{ get { return minimumA; } set { minimumA = value; } }

		public TU16 MaximumB
		{ get { return maximumB; } set { maximumB = value; } }

		public TU16 MinimumB
		{ get { return minimumB; } set { minimumB = value; } }

		[DefaultValueAttribute(false)]
		public override Boolean IsInternal
		{ get { return false; }}

		public override byte Func_Id
		{ get { return Id; } }

		public override string Func_Name
		{ get { return "SetAmplitudeCompensator"; } }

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
				// The four bounds follow the two enums: each maximum comes before its minimum, and
				// the A pair comes before the B pair.
				maximumA.ToBinaryStream(writer);
				minimumA.ToBinaryStream(writer);
				maximumB.ToBinaryStream(writer);
				minimumB.ToBinaryStream(writer);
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
				Globals.UnPack(reader, out maximumA);
				Globals.UnPack(reader, out minimumA);
				Globals.UnPack(reader, out maximumB);
				Globals.UnPack(reader, out minimumB);
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// Any exception from a read leaves Parsed as Failed, and the fields read before it
				// have already been overwritten.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

}
