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
    /// The request for command <see cref="Brimeto.Sally.TsmcTest">Tsmc raw angle measurement</see>.
	/// <para>
    /// Stop angle measurement. No more <see cref="Brimeto.Sally.TsmcTest.AngleMeasurement_Event">AngleMeasurement_Event</see> will be sent afterwards.
	/// </para>
	/// <para>Auto-generated class by Framework Version: 1.0.742.24454T</para>
	/// </summary>
	/// <preliminary/>
	[Request]
	public class StopAngleMeasurement_Request:
		DeviceRequest<StopAngleMeasurement_Request> 
	{

		/// <remarks/>
		public new const byte Id = 5;

		/// <summary>
		/// The axis is the whole request body. It selects which measurement to stop.
		/// </summary>
		private Brimeto.Sally.TsmcTest.Axis axis;



		/// <summary>
		/// Constructor for StopAngleMeasurement_Request
		/// <para/>
		/// auto-generated
		/// </summary>
		public StopAngleMeasurement_Request ()
			: base()
		{
			// axis starts at enum value 0 until set.
			this.axis = 0;

		}

		/// <summary>
		/// Constructor for StopAngleMeasurement_Request
		/// <para/>
		/// auto-generated
		/// </summary>
		/// <param name=" axis"> Axis
		/// </param>
		public StopAngleMeasurement_Request (
			Brimeto.Sally.TsmcTest.Axis axis)
			: base()
		{
			this.axis = axis;

		}

		/// <summary>
		/// Axis
		/// <para/>
		/// auto-generated
		/// </summary>
		public Brimeto.Sally.TsmcTest.Axis Axis
		{
			get {return this.axis;}
			set {this.axis = value;}
		}


		/// <summary>
		/// StopAngleMeasurement_Request Marked as internal.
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
			// Id 5 on interface id 43 follows Start's Id 4 among the TsmcTest commands. Keep it
			// distinct from the other Ids on this interface.
			get { return Id; }
		}
	
		///<summary />
		/// <remarks/>
		public override string Func_Name 
		{
			get { return "StopAngleMeasurement"; }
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
		/// The method is used to convert StopAngleMeasurement_Request from a managed structure into a byte 
		/// stream. Serialization of StopAngleMeasurement_Request
		/// </summary>
		/// <returns>Byte stream for StopAngleMeasurement_Request</returns>
		/// <remarks/>
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				// Only the axis enum is written. ParseBinaryStream reads exactly this one value
				// back.
				Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.TsmcTest.Axis>(this.axis, writer);
	
			}
			catch (Exception)
			{
				throw;
			}
	
		}
		
		/// <summary>
		/// Parses the StopAngleMeasurement_Request binary stream into StopAngleMeasurement_Request.
		/// </summary>
		/// <remarks/>
		/// <param name="count">Length of the streams</param>
		/// <param name="reader">Start postion of stream</param>
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				this.axis = (Brimeto.Sally.TsmcTest.Axis)(Brimeto.Sally.TsmcTest.Axis)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.TsmcTest.Axis>(reader);


				// Parsed becomes Ok only after the axis is read. A failure sets Error and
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
