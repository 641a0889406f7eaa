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
    /// The request for command <see cref="Brimeto.Sally.TsmcTest.SetDigitalPotentiometer_Response">SetDigitalPotentiometer_Response</see>.
	/// <para>
    /// Set the wiper of the TSMC signal conditioning digital potentiometer.
	/// </para>
	/// <para>Auto-generated class by Framework Version: 1.0.742.24454T</para>
	/// </summary>
	/// <preliminary/>
	[Request]
	public class SetDigitalPotentiometer_Request:
		DeviceRequest<SetDigitalPotentiometer_Request> 
	{

		/// <remarks/>
		public new const byte Id = 3;

		/// <summary>
		/// The wiper is documented as 0 to 256, which is 257 positions. No range check is made
		/// here, so a larger value is sent as is.
		/// </summary>
		private Brimeto.Types.TU16 wiper;
		private Brimeto.Sally.TsmcTest.DigitalPotentiometerChannel channel;
		private Brimeto.Sally.TsmcTest.Axis axis;



		/// <summary>
		/// Constructor for SetDigitalPotentiometer_Request
		/// <para/>
		/// auto-generated
		/// </summary>
		public SetDigitalPotentiometer_Request ()
			: base()
		{
			this.wiper =  new TU16();
			// channel and axis start at enum value 0 until set.
			this.channel = 0;
			this.axis = 0;

		}

		/// <summary>
		/// Constructor for SetDigitalPotentiometer_Request
		/// <para/>
		/// auto-generated
		/// </summary>
		/// <param name=" wiper"> 0 to 256
		/// </param>
		/// <param name=" channel"> Channel selector
		/// </param>
		/// <param name=" axis"> Axis selector
		/// </param>
		public SetDigitalPotentiometer_Request (
			Brimeto.Types.TU16 wiper, 
			Brimeto.Sally.TsmcTest.DigitalPotentiometerChannel channel, 
			Brimeto.Sally.TsmcTest.Axis axis)
			: base()
		{
			this.wiper = wiper;
			this.channel = channel;
			this.axis = axis;

		}

		/// <summary>
		/// 0 to 256
		/// <para/>
		/// auto-generated
		/// </summary>
		public Brimeto.Types.TU16 Wiper
		{
			get {return this.wiper;}
			set {this.wiper = value;}
		}

		/// <summary>
		/// Channel selector
		/// <para/>
		/// auto-generated
		/// </summary>
		public Brimeto.Sally.TsmcTest.DigitalPotentiometerChannel Channel
		{
			get {return this.channel;}
			set {this.channel = value;}
		}

		/// <summary>
		/// Axis selector
		/// <para/>
		/// auto-generated
		/// </summary>
		public Brimeto.Sally.TsmcTest.Axis Axis
		{
			get {return this.axis;}
			set {this.axis = value;}
		}


		/// <summary>
		/// SetDigitalPotentiometer_Request Marked as internal.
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
			// Id 3 and interface id 43 match SetDigitalPotentiometer_Response. Keep both classes
			// equal when changing either.
			get { return Id; }
		}
	
		///<summary />
		/// <remarks/>
		public override string Func_Name 
		{
			get { return "SetDigitalPotentiometer"; }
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
		/// The method is used to convert SetDigitalPotentiometer_Request from a managed structure into a byte 
		/// stream. Serialization of SetDigitalPotentiometer_Request
		/// </summary>
		/// <returns>Byte stream for SetDigitalPotentiometer_Request</returns>
		/// <remarks/>
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				// Wire order is wiper, channel enum, axis enum. ParseBinaryStream reads the same
				// sequence.
				this.wiper.ToBinaryStream(writer);
				Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.TsmcTest.DigitalPotentiometerChannel>(this.channel, writer);
				Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.TsmcTest.Axis>(this.axis, writer);
	
			}
			catch (Exception)
			{
				throw;
			}
	
		}
		
		/// <summary>
		/// Parses the SetDigitalPotentiometer_Request binary stream into SetDigitalPotentiometer_Request.
		/// </summary>
		/// <remarks/>
		/// <param name="count">Length of the streams</param>
		/// <param name="reader">Start postion of stream</param>
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// Read order mirrors ToBinaryStream: wiper, then channel, then axis.
				Globals.UnPack<Brimeto.Types.TU16>(reader, out this.wiper );
				this.channel = (Brimeto.Sally.TsmcTest.DigitalPotentiometerChannel)(Brimeto.Sally.TsmcTest.DigitalPotentiometerChannel)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.TsmcTest.DigitalPotentiometerChannel>(reader);
				this.axis = (Brimeto.Sally.TsmcTest.Axis)(Brimeto.Sally.TsmcTest.Axis)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.TsmcTest.Axis>(reader);


				// Parsed becomes Ok only after all three reads succeed. A failure sets Error and
				// rethrows, and fields already read keep their new values.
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
