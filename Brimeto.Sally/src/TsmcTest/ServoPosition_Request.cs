/*
 * Builds the ServoPosition request, Id 13 on interface 43, which carries an Axis and a TD64
 * position. The payload is the axis enum followed by the position. ToBinaryStream and
 * ParseBinaryStream walk the fields in that same order, and a parse failure sets Parsed to Failed
 * before rethrowing.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.TsmcTest {
	[Request]
	public class ServoPosition_Request : DeviceRequest<ServoPosition_Request> {
		public const byte Id = 13;

		private Axis axis;

		private TD64 position;

		public ServoPosition_Request() 
		{
			axis = 0;
			// The zero axis and a new TD64 let a request built with no arguments serialize without
			// any property being set.
			position = new TD64();
		}

		public ServoPosition_Request(Axis axis, TD64 position) 
		{
			this.axis = axis;
			this.position = position;
		}

		public Axis Axis
		{ get { return axis; } set { axis = value; } }

		public TD64 Position
		{ get { return position; } set { position = value; } }

		[DefaultValueAttribute(false)]
		public override Boolean IsInternal
		{ get { return false; }}

		public override byte Func_Id
		{ get { return Id; } }

		public override string Func_Name
		{ get { return "ServoPosition"; } }

		public override byte Func_InterfaceId
		{ get { return 43; } }

		public override TU16 DefaultTimeOut
		{ get { return 0; } }

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				CalrivoSerializeRoot.WriteEnum<Axis>(axis, writer);
				position.ToBinaryStream(writer);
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
				// The position is unpacked only after the axis, to match the order in which
				// ToBinaryStream wrote them; swapping either side would misread both values.
				Globals.UnPack(reader, out position);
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
