/*
 * Builds the SetSensorCompensator request, Id 9 on interface 43. It addresses one axis and one
 * sensor and carries an array of TD32 compensation points. The axis and sensor enums are written
 * first, then the TArray serializes itself. ParseBinaryStream reads the same sequence and marks
 * the object Complete or Failed.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.TsmcTest {
	[Request]
	public class SetSensorCompensator_Request : DeviceRequest<SetSensorCompensator_Request> {
		public const byte Id = 9;

		private Axis axis;

		private Sensor sensor;

		private TArray<TD32> compensationPoints;

		public SetSensorCompensator_Request() 
		{
			axis = 0;
			sensor = 0;
			// A new TArray default gives ToBinaryStream an array to write before any points are
			// assigned.
			compensationPoints = new TArray<TD32>();
		}

		public SetSensorCompensator_Request(Axis axis, Sensor sensor, TArray<TD32> compensationPoints) 
		{
			this.axis = axis;
			this.sensor = sensor;
			this.compensationPoints = compensationPoints;
		}

		public Axis Axis
		{ get { return axis; } set { axis = value; } }

		public Sensor Sensor
		{ get { return sensor; } set { sensor = value; } }

		/// <summary>
		/// The public property type is TD32[] while the field is TArray&lt;TD32&gt;, so both
		/// accessors rely on conversions between the two types.
		/// </summary>
		public TD32[] CompensationPoints
		{ get { return compensationPoints; } set { compensationPoints = value; } }

		[DefaultValueAttribute(false)]
		public override Boolean IsInternal
		{ get { return false; }}

		public override byte Func_Id
		{ get { return Id; } }

		public override string Func_Name
		{ get { return "SetSensorCompensator"; } }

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
				compensationPoints.ToBinaryStream(writer);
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
				// The points are unpacked last, after both enums, to match the write order.
				Globals.UnPack(reader, out compensationPoints);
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
