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
    /// The request for command <see cref="Brimeto.Sally.TsmcTest.StartAngleMeasurement_Response">StartAngleMeasurement_Response</see>.
	/// <para>
    /// Start angle measurement, a series of <see cref="Brimeto.Sally.TsmcTest.AngleMeasurement_Event">AngleMeasurement_Event</see> with event data are sent from the device when measurements are present Command response data for failure only.
	/// </para>
	/// <para>Auto-generated class by Framework Version: 1.0.742.24454T</para>
	/// </summary>
	/// <preliminary/>
	[Request]
	public class StartAngleMeasurement_Request:
		DeviceRequest<StartAngleMeasurement_Request> 
	{

		/// <remarks/>
		public new const byte Id = 4;

		/// <summary>
		/// The sample period is in ms. 0 asks for the maximum rate, and other values are meant to
		/// be at least 200. For example, 500 gives about two AngleMeasurement_Event messages per
		/// second. No check is made here.
		/// </summary>
		private Brimeto.Types.TU16 samplePeriod;
		private Brimeto.Sally.TsmcTest.Axis axis;



		/// <summary>
		/// Constructor for StartAngleMeasurement_Request
		/// <para/>
		/// auto-generated
		/// </summary>
		public StartAngleMeasurement_Request ()
			: base()
		{
			this.samplePeriod =  new TU16();
			// samplePeriod starts at its default and axis at enum value 0 until set.
			this.axis = 0;

		}

		/// <summary>
		/// Constructor for StartAngleMeasurement_Request
		/// <para/>
		/// auto-generated
		/// </summary>
		/// <param name=" samplePeriod"> Sample period in ms. 0: max rate, >= 200 ms
		/// </param>
		/// <param name=" axis"> Axes
		/// </param>
		public StartAngleMeasurement_Request (
			Brimeto.Types.TU16 samplePeriod, 
			Brimeto.Sally.TsmcTest.Axis axis)
			: base()
		{
			this.samplePeriod = samplePeriod;
			this.axis = axis;

		}

		/// <summary>
		/// Sample period in ms. 0: max rate, >= 200 ms
		/// <para/>
		/// auto-generated
		/// </summary>
		public Brimeto.Types.TU16 SamplePeriod
		{
			get {return this.samplePeriod;}
			set {this.samplePeriod = value;}
		}

		/// <summary>
		/// Axes
		/// <para/>
		/// auto-generated
		/// </summary>
		public Brimeto.Sally.TsmcTest.Axis Axis
		{
			get {return this.axis;}
			set {this.axis = value;}
		}


		/// <summary>
		/// StartAngleMeasurement_Request Marked as internal.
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
		public override byte Func_Id 
		{
			// Id 4 and interface id 43 match StartAngleMeasurement_Response. Keep both classes
			// equal when changing either.
			get { return Id; }
		}
	
		///<summary />
		/// <remarks/>
		public override string Func_Name 
		{
			get { return "StartAngleMeasurement"; }
		}

		///<summary />
		/// <remarks/>
		public override byte Func_InterfaceId
		{
			get { return 43; }
		}


		/// <summary>
		/// Timeout value used by client.
		/// </summary>
		/// <remarks/>
		public override Brimeto.Types.TU16 DefaultTimeOut
		{
			get
			{
				return (Brimeto.Types.TU16)(ushort)0;
			}
		}

		/// <summary>
		/// The method is used to convert StartAngleMeasurement_Request from a managed structure into a byte 
		/// stream. Serialization of StartAngleMeasurement_Request
		/// </summary>
		/// <returns>Byte stream for StartAngleMeasurement_Request</returns>
		/// <remarks/>
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				// Wire order is sample period first, then the axis enum. ParseBinaryStream reads
				// the same sequence.
				this.samplePeriod.ToBinaryStream(writer);
				Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.TsmcTest.Axis>(this.axis, writer);
	
			}
			catch (Exception)
			{
				throw;
			}
	
		}
		
		/// <summary>
		/// Parses the StartAngleMeasurement_Request binary stream into StartAngleMeasurement_Request.
		/// </summary>
		/// <remarks/>
		/// <param name="count">Length of the streams</param>
		/// <param name="reader">Start postion of stream</param>
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack<Brimeto.Types.TU16>(reader, out this.samplePeriod );
				this.axis = (Brimeto.Sally.TsmcTest.Axis)(Brimeto.Sally.TsmcTest.Axis)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.TsmcTest.Axis>(reader);


				// Parsed becomes Ok only after both reads succeed. A failure sets Error and
				// rethrows.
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
