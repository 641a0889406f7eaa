using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

using Brimeto.Core.DeviceCommon;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.TsmcTest
{
	/// <summary>
    /// The event for command <see cref="Brimeto.Sally.TsmcTest">Tsmc raw angle measurement</see>.
	/// <para>
    /// Event from a TSMC device enabled by StartAngleMeasurement.
	/// </para>
	/// <para>Auto-generated class by Framework Version: 1.0.742.24454T</para>
	/// </summary>
	/// <preliminary/>
	[DeviceEvent]
	public class AngleMeasurement_Event:
		DeviceEventFromServer<AngleMeasurement_Event> 
	{

		/// <remarks/>
		public new const byte Id = 1;

		/// <summary>
		/// sensor1 is always written before sensor2. Both use the SensorMeasurement layout.
		/// </summary>
		private Brimeto.Sally.TsmcTest.SensorMeasurement sensor1;
		private Brimeto.Sally.TsmcTest.SensorMeasurement sensor2;
		/// <summary>
		/// Temperature is in deg C times 1000. For example, 23.5 deg C arrives as 23500 and -5 deg
		/// C as -5000.
		/// </summary>
		private Brimeto.Types.TD32 temperature;
		private Brimeto.Types.TD64 angle;
		private Brimeto.Sally.TsmcTest.Axis axis;



		/// <summary>
		/// Constructor for AngleMeasurement_Event
		/// <para/>
		/// auto-generated
		/// </summary>
		public AngleMeasurement_Event ()
			: base()
		{
			// Default sensors are real instances so ToBinaryStream can call into them. A null
			// sensor passed to the other constructor or to a setter makes ToBinaryStream throw
			// NullReferenceException.
			this.sensor1 =  new SensorMeasurement();
			this.sensor2 =  new SensorMeasurement();
			this.temperature =  new TD32();
			this.angle =  new TD64();
			// axis starts at enum value 0 until set.
			this.axis = 0;

		}

		/// <summary>
		/// Constructor for AngleMeasurement_Event
		/// <para/>
		/// auto-generated
		/// </summary>
		/// <param name=" sensor1"> Reading from one of the input channels
		/// </param>
		/// <param name=" sensor2"> Reading from one of the input channels
		/// </param>
		/// <param name=" temperature"> Measured temperature. Value unit is deg C  * 1000.
		/// </param>
		/// <param name=" angle"> Angle between the two stations
		/// </param>
		/// <param name=" axis"> Axis code
		/// </param>
		public AngleMeasurement_Event (
			Brimeto.Sally.TsmcTest.SensorMeasurement sensor1, 
			Brimeto.Sally.TsmcTest.SensorMeasurement sensor2, 
			Brimeto.Types.TD32 temperature, 
			Brimeto.Types.TD64 angle, 
			Brimeto.Sally.TsmcTest.Axis axis)
			: base()
		{
			this.sensor1 = sensor1;
			this.sensor2 = sensor2;
			this.temperature = temperature;
			this.angle = angle;
			this.axis = axis;

		}

		/// <summary>
		/// Reading from one of the input channels
		/// <para/>
		/// auto-generated
		/// </summary>
		public Brimeto.Sally.TsmcTest.SensorMeasurement Sensor1
		{
			get {return this.sensor1;}
			set {this.sensor1 = value;}
		}

		/// <summary>
		/// Reading from one of the input channels
		/// <para/>
		/// auto-generated
		/// </summary>
		public Brimeto.Sally.TsmcTest.SensorMeasurement Sensor2
		{
			get {return this.sensor2;}
			set {this.sensor2 = value;}
		}

		/// <summary>
		/// Measured temperature. Value unit is deg C  * 1000.
		/// <para/>
		/// auto-generated
		/// </summary>
		public Brimeto.Types.TD32 Temperature
		{
			get {return this.temperature;}
			set {this.temperature = value;}
		}

		/// <summary>
		/// Angle between the two stations
		/// <para/>
		/// auto-generated
		/// </summary>
		public Brimeto.Types.TD64 Angle
		{
			get {return this.angle;}
			set {this.angle = value;}
		}

		/// <summary>
		/// Axis code
		/// <para/>
		/// auto-generated
		/// </summary>
		public Brimeto.Sally.TsmcTest.Axis Axis
		{
			get {return this.axis;}
			set {this.axis = value;}
		}


		/// <remarks/>
		public override byte Func_Id 
		{
			// Id 1 on interface 43 is also used by Set5VPowerSupply_Request and its response, so
			// Id alone does not single out this event.
			get { return Id; }
		}
	
		/// <summary>
		/// AngleMeasurement_Event Marked as internal.
		/// <para>
		/// It will not be shown for clients.
		/// </para>
		/// <para/>
		/// auto-generated
		/// </summary>
		[DefaultValue(false)]
		public override bool IsInternal {
			get
			{
				return false;
			}
		}

		///<summary />
		/// <remarks/>
		public override string Func_Name 
		{
			get { return "AngleMeasurement"; }
		}

		///<summary />
		/// <remarks/>
		public override byte Func_InterfaceId
		{
			get { return 43; }
		}



		/// <summary>
		/// The method is used to convert AngleMeasurement_Event from a managed structure into a byte 
		/// stream. Serialization of AngleMeasurement_Event
		/// </summary>
		/// <returns>Byte stream for AngleMeasurement_Event</returns>
		/// <remarks/>
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				// Wire order: sensor1, sensor2, temperature, angle, then the axis enum last.
				// ParseBinaryStream reads in the same order.
				this.sensor1.ToBinaryStream(writer);
				this.sensor2.ToBinaryStream(writer);
				this.temperature.ToBinaryStream(writer);
				this.angle.ToBinaryStream(writer);
				Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.TsmcTest.Axis>(this.axis, writer);
	
			}
			catch (Exception)
			{
				throw;
			}
	
		}

		/// <summary>
		/// Parses the AngleMeasurement_Event binary stream into AngleMeasurement_Event.
		/// </summary>
		/// <remarks/>
		/// <param name="count">Length of the streams</param>
		/// <param name="reader">Start postion of stream</param>
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// Read order mirrors ToBinaryStream. Each sensor consumes a full SensorMeasurement
				// before the next field is read.
				Globals.UnPack(reader, out this.sensor1 );
				Globals.UnPack(reader, out this.sensor2 );
				Globals.UnPack(reader, out this.temperature );
				Globals.UnPack(reader, out this.angle );
				this.axis = (Brimeto.Sally.TsmcTest.Axis)(Brimeto.Sally.TsmcTest.Axis)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.TsmcTest.Axis>(reader);


				// Parsed becomes Ok only after the axis is read. Any earlier failure sets Error
				// and rethrows, and values read so far stay in the fields.
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
	
				throw;
			}
		}
				
    }
}
