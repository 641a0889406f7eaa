using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

using Brimeto.Core.DeviceCommon;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.TrackerService
{
	/// <summary>
    /// The request for command <see cref="Brimeto.Sally.TrackerService.SetCameraModeEx_Response">SetCameraModeEx_Response</see>.
	/// <para>
    /// Set a user specified camera shutter and gain setting.
	/// </para>
	/// <para>Auto-generated class by Framework Version: 1.0.742.24454T</para>
	/// </summary>
	/// <preliminary/>
	[Request]
	public class SetCameraModeEx_Request:
		DeviceRequest<SetCameraModeEx_Request> 
	{

		/// <remarks/>
		public new const byte Id = 30;

		/// <summary>
		/// These four fields go on the wire in this order. ToBinaryStream and ParseBinaryStream
		/// must list them in the same sequence, or every field after a mismatch is read from the
		/// wrong bytes.
		/// </summary>
		private Brimeto.Sally.TrackerService.FrameSize frameSize;
		private Brimeto.Types.TU8 coarseShutter;
		private Brimeto.Types.TU16 fineShutter;
		private Brimeto.Types.TS16 gain;



		/// <summary>
		/// Constructor for SetCameraModeEx_Request
		/// <para/>
		/// auto-generated
		/// </summary>
		public SetCameraModeEx_Request ()
			: base()
		{
			// frameSize starts at 0, which is not one of the documented sizes 1 (96 x 96) or 2 (48
			// x 48). Set it before sending a request built with this constructor.
			this.frameSize = 0;
			this.coarseShutter =  new TU8();
			this.fineShutter =  new TU16();
			this.gain =  new TS16();

		}

		/// <summary>
		/// Constructor for SetCameraModeEx_Request
		/// <para/>
		/// auto-generated
		/// </summary>
		/// <param name=" frameSize"> The camera frame size: 1: 96 x 96, 2: 48 x 48
		/// </param>
		/// <param name=" coarseShutter"> The number of integration lines, between 1 and frame height. Only the ranges [1..9) and [1..65] are valid, 3 MHz
		/// </param>
		/// <param name=" fineShutter"> The number of fine integration steps, executed before the integration lines. Only the range [0..23] is valid, 3 MHz
		/// </param>
		/// <param name=" gain"> The amount of gain in addition to the integration, between -18 and 18, 1 dB
		/// </param>
		public SetCameraModeEx_Request (
			Brimeto.Sally.TrackerService.FrameSize frameSize, 
			Brimeto.Types.TU8 coarseShutter, 
			Brimeto.Types.TU16 fineShutter, 
			Brimeto.Types.TS16 gain)
			: base()
		{
			// Values are stored as given, with no range check. A coarse shutter above the frame
			// height, a fine shutter above 23 or a gain outside -18..18 is sent unchanged.
			this.frameSize = frameSize;
			this.coarseShutter = coarseShutter;
			this.fineShutter = fineShutter;
			this.gain = gain;

		}

		/// <summary>
		/// The camera frame size: 1: 96 x 96, 2: 48 x 48
		/// <para/>
		/// auto-generated
		/// </summary>
		public Brimeto.Sally.TrackerService.FrameSize FrameSize
		{
			get {return this.frameSize;}
			set {this.frameSize = value;}
		}

		/// <summary>
		/// The number of integration lines, between 1 and frame height. Only the ranges [1..9) and [1..65] are valid, 3 MHz
		/// <para/>
		/// auto-generated
		/// </summary>
		public Brimeto.Types.TU8 CoarseShutter
		{
			get {return this.coarseShutter;}
			set {this.coarseShutter = value;}
		}

		/// <summary>
		/// The number of fine integration steps, executed before the integration lines. Only the range [0..23] is valid, 3 MHz
		/// <para/>
		/// auto-generated
		/// </summary>
		public Brimeto.Types.TU16 FineShutter
		{
			get {return this.fineShutter;}
			set {this.fineShutter = value;}
		}

		/// <summary>
		/// The amount of gain in addition to the integration, between -18 and 18, 1 dB
		/// <para/>
		/// auto-generated
		/// </summary>
		public Brimeto.Types.TS16 Gain
		{
			get {return this.gain;}
			set {this.gain = value;}
		}


		/// <summary>
		/// SetCameraModeEx_Request Marked as internal.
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
			// SetCameraModeEx_Response carries the same Id 30, name and interface id 45. Keep both
			// classes equal when changing any of them.
			get { return Id; }
		}
	
		///<summary />
		/// <remarks/>
		public override string Func_Name 
		{
			get { return "SetCameraModeEx"; }
		}

		///<summary />
		/// <remarks/>
		public override byte Func_InterfaceId
		{
			get { return 45; }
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
		/// The method is used to convert SetCameraModeEx_Request from a managed structure into a byte 
		/// stream. Serialization of SetCameraModeEx_Request
		/// </summary>
		/// <returns>Byte stream for SetCameraModeEx_Request</returns>
		/// <remarks/>
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				// The frame size enum is written first, then coarse shutter, fine shutter and
				// gain. ParseBinaryStream reads in exactly this order.
				Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.TrackerService.FrameSize>(this.frameSize, writer);
				this.coarseShutter.ToBinaryStream(writer);
				this.fineShutter.ToBinaryStream(writer);
				this.gain.ToBinaryStream(writer);
	
			}
			catch (Exception)
			{
				// A bare throw rethrows the original exception with its stack trace, so a write
				// failure reaches the caller unchanged.
				throw;
			}
	
		}
		
		/// <summary>
		/// Parses the SetCameraModeEx_Request binary stream into SetCameraModeEx_Request.
		/// </summary>
		/// <remarks/>
		/// <param name="count">Length of the streams</param>
		/// <param name="reader">Start postion of stream</param>
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// Read order mirrors ToBinaryStream: frame size enum, coarse shutter, fine
				// shutter, gain.
				this.frameSize = (Brimeto.Sally.TrackerService.FrameSize)(Brimeto.Sally.TrackerService.FrameSize)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.TrackerService.FrameSize>(reader);
				Globals.UnPack(reader, out this.coarseShutter );
				Globals.UnPack(reader, out this.fineShutter );
				Globals.UnPack(reader, out this.gain );


				// Parsed becomes Ok only after all four reads succeed. If the stream runs short, a
				// read throws, Parsed is set to Error and the exception is rethrown. Fields read
				// before the failure keep their new values.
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
