/*
 * Builds the ResetAngleMeasurement request, Id 6 on interface 43, whose only payload is a single
 * Axis value. ToBinaryStream writes the axis through CalrivoSerializeRoot.WriteEnum, and
 * ParseBinaryStream reads it back with ReadEnum, so both sides depend on the same enum encoding.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.TsmcTest {
	[Request]
	public class ResetAngleMeasurement_Request : DeviceRequest<ResetAngleMeasurement_Request> {
		public const byte Id = 6;

		private Axis axis;

		public ResetAngleMeasurement_Request() 
		{
			// Assigning 0 selects the Axis member whose underlying value is zero as the default.
			axis = 0;
		}

		public ResetAngleMeasurement_Request(Axis axis) 
		{
			this.axis = axis;
		}

		public Axis Axis
		{ get { return axis; } set { axis = value; } }

		[DefaultValueAttribute(false)]
		public override Boolean IsInternal
		{ get { return false; }}

		public override byte Func_Id
		{ get { return Id; } }

		public override string Func_Name
		{ get { return "ResetAngleMeasurement"; } }

		public override byte Func_InterfaceId
		{ get { return 43; } }

		public override TU16 DefaultTimeOut
		{ get { return 0; } }

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				CalrivoSerializeRoot.WriteEnum<Axis>(axis, writer);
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
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// If ReadEnum throws, Parsed becomes Failed before the exception propagates to the
				// caller.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

}
