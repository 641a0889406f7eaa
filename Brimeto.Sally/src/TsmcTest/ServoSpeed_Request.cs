/*
 * Builds the ServoSpeed request, Id 14 on interface 43, which carries an Axis and a TD64 speed.
 * The axis enum goes first and the speed second. ParseBinaryStream reads the two fields in exactly
 * that order, then marks the request Complete; if a read throws, it marks it Failed instead.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.TsmcTest {
	[Request]
	public class ServoSpeed_Request : DeviceRequest<ServoSpeed_Request> {
		public const byte Id = 14;

		private Axis axis;

		private TD64 speed;

		public ServoSpeed_Request() 
		{
			axis = 0;
			// Defaults of the zero axis and a new TD64 let a request built with no arguments be
			// serialized as it is.
			speed = new TD64();
		}

		public ServoSpeed_Request(Axis axis, TD64 speed) 
		{
			this.axis = axis;
			this.speed = speed;
		}

		public Axis Axis
		{ get { return axis; } set { axis = value; } }

		public TD64 Speed
		{ get { return speed; } set { speed = value; } }

		[DefaultValueAttribute(false)]
		public override Boolean IsInternal
		{ get { return false; }}

		public override byte Func_Id
		{ get { return Id; } }

		public override string Func_Name
		{ get { return "ServoSpeed"; } }

		public override byte Func_InterfaceId
		{ get { return 43; } }

		public override TU16 DefaultTimeOut
		{ get { return 0; } }

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				CalrivoSerializeRoot.WriteEnum<Axis>(axis, writer);
				speed.ToBinaryStream(writer);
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
				// The speed is read after the axis, mirroring ToBinaryStream, so any change to the
				// field order must be made in both methods.
				Globals.UnPack(reader, out speed);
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
