using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.TrackerService
{
	#region SS_DEFGRP_SERV_API_TrackerFunctions_GRP
	#region SetDigitalPotentiometer
	/// <summary>
	/// Set the Digital Potentiometers
	/// </summary>
	/// <remarks>
	/// see GetDigitalPotentiometer
	/// </remarks>
	[Request]
	public class SetDigitalPotentiometer_Request : DeviceRequest<SetDigitalPotentiometer_Request>
	{
		/// <summary>
		/// Func_Id below returns the same number, and the matching response uses it too. Keep the
		/// constant, Func_Id and the response's id equal, or replies will not pair with requests.
		/// </summary>
		public const Byte Id = 4;
		DigitalPotentiometerProperty property;
		DigitalPotentiometer potentiometer;
		TU8 value;

		public SetDigitalPotentiometer_Request() : base()
		{
			// The default constructor leaves Rdac, a new TU8 and Power in place. A request sent
			// without setting the properties therefore carries these values.
			property = DigitalPotentiometerProperty.Rdac;
			value = new TU8();
			potentiometer = DigitalPotentiometer.Power;
		}
		public SetDigitalPotentiometer_Request(
			DigitalPotentiometerProperty property,
			TU8 value,
			DigitalPotentiometer potentiometer
			) : base()
		{
			this.property = property;
			this.value = value;
			this.potentiometer = potentiometer;
		}
		
		#region Properties
		public DigitalPotentiometerProperty Property
		{
			get { return property; }
			set { property = value; }
		}
		/// <summary>
		/// The setter assigns the given object to the field, and ToBinaryStream writes whatever the
		/// field holds at send time.
		/// </summary>
		public TU8 Value
		{
			get { return value; }
			set { this.value = value; }
		}
		public DigitalPotentiometer Potentiometer
		{
			get { return potentiometer; }
			set { potentiometer = value; }
		}
		#endregion
		#region Func_
		[DefaultValue(false)]
		public override bool IsInternal{ get{return false;}}
		/// <summary>
		/// Together with Func_InterfaceId, this identifies the command on the wire. It must equal
		/// the Id constant above.
		/// </summary>
		public override byte Func_Id{ get{return 4;} } 
		public override string Func_Name{ get{return "SetDigitalPotentiometer";} } 
		/// <summary>
		/// Every message in this group uses interface 45. Only Func_Id tells the messages apart.
		/// </summary>
		public override byte Func_InterfaceId{ get{return 45;} } 
		public override TU16 DefaultTimeOut{ get{return 0;} } 
		/// <summary>
		/// This function is used by the core to serialize the command
		/// </summary>
		/// <param name="writer">BinaryWriter, with the command we need to send</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// The field order here is the wire layout: property, value, then potentiometer.
				// There are no tags or length prefixes, so reordering or inserting a field shifts
				// every later byte. ParseBinaryStream must read in exactly the same order.
				CalrivoSerializeRoot.WriteEnum<DigitalPotentiometerProperty>(property, writer);
				value.ToBinaryStream(writer);
				CalrivoSerializeRoot.WriteEnum<DigitalPotentiometer>(potentiometer, writer);
			}
			catch( Exception )
			{
				throw;
			}
		}
		/// <summary>
		/// This function is used by to core to parse a command
		/// </summary>
		/// <param name="reader">The reader which contains the bytes which we need to parse</param>
		/// <param name="count">Number of bytes</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// This reads in the same order ToBinaryStream writes. If a read throws partway,
				// fields read earlier keep their new values, Parsed becomes FAIL and the exception
				// propagates. The count argument is never consulted, so the stream length is not
				// checked here.
				property = (DigitalPotentiometerProperty)CalrivoSerializeRoot.ReadEnum<DigitalPotentiometerProperty>(reader);
				Globals.UnPack<TU8>(reader, out value);
				potentiometer = (DigitalPotentiometer)CalrivoSerializeRoot.ReadEnum<DigitalPotentiometer>(reader);
				// Parsed is set to OK only after every field has been read, so OK means the whole
				// payload was consumed in layout order.
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
	
	/// <summary>
	/// This is the acknowledgement for SetDigitalPotentiometer. It shares id 4 and interface 45
	/// with the request and has an empty body.
	/// </summary>
	[Response]
	public class SetDigitalPotentiometer_Response : DeviceResponse<SetDigitalPotentiometer_Response>
	{
		public const byte Id = 4;

		public SetDigitalPotentiometer_Response() : base()
		{
		}
		
		#region Func_
		[DefaultValue(false)]
		public override bool IsInternal{ get{return false;}}
		public override byte Func_Id{ get{return 4;} } 
		public override string Func_Name{ get{return "SetDigitalPotentiometer";} } 
		public override byte Func_InterfaceId{ get{return 45;} } 
		public override TU16 DefaultTimeOut{ get{return 0;} } 
		/// <summary>
		/// This function is used by the core to serialize the response
		/// </summary>
		/// <param name="writer">BinaryWriter, with the response we need to send</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			// This response carries no payload, so nothing is written and the frame body stays
			// empty.
			try
			{
			}
			catch( Exception )
			{
				throw;
			}
		}
		/// <summary>
		/// This function is used by to core to parse a response
		/// </summary>
		/// <param name="reader">The reader which contains the bytes which we need to parse</param>
		/// <param name="count">Number of bytes</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// There is no payload to read, so parsing succeeds without touching the reader.
				// The count argument is ignored, and any bytes present are left unread.
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
	#endregion
	#region GetDigitalPotentiometer
	/// <summary>
	/// Get the Digital Potentiometers
	/// </summary>
	/// <remarks>
	/// see SetDigitalPotentiometer
	/// </remarks>
	[Request]
	public class GetDigitalPotentiometer_Request : DeviceRequest<GetDigitalPotentiometer_Request>
	{
		/// <summary>
		/// Id 5 is shared with GetDigitalPotentiometer_Response.
		/// </summary>
		public const byte Id = 5;
		DigitalPotentiometerProperty property;
		DigitalPotentiometer potentionmeter;

		public GetDigitalPotentiometer_Request() : base()
		{
			property = DigitalPotentiometerProperty.Rdac;
			potentionmeter = DigitalPotentiometer.Power;
		}
		public GetDigitalPotentiometer_Request(
			DigitalPotentiometerProperty property,
			DigitalPotentiometer potentionmeter
			) : base()
		{
			this.property = property;
			this.potentionmeter = potentionmeter;
		}
		
		#region Properties
		public DigitalPotentiometerProperty Property
		{
			get { return property; }
			set { property = value; }
		}
		public DigitalPotentiometer Potentionmeter
		{
			get { return potentionmeter; }
			set { potentionmeter = value; }
		}
		#endregion
		#region Func_
		[DefaultValue(false)]
		public override bool IsInternal{ get{return false;}}
		public override byte Func_Id{ get{return 5;} } 
		public override string Func_Name{ get{return "GetDigitalPotentiometer";} } 
		public override byte Func_InterfaceId{ get{return 45;} } 
		public override TU16 DefaultTimeOut{ get{return 0;} } 
		/// <summary>
		/// This function is used by the core to serialize the command
		/// </summary>
		/// <param name="writer">BinaryWriter, with the command we need to send</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// The layout is property then potentiometer. This is the SetDigitalPotentiometer
				// layout with the value byte left out.
				CalrivoSerializeRoot.WriteEnum<DigitalPotentiometerProperty>(property, writer);
				CalrivoSerializeRoot.WriteEnum<DigitalPotentiometer>(potentionmeter, writer);
			}
			catch( Exception )
			{
				throw;
			}
		}
		/// <summary>
		/// This function is used by to core to parse a command
		/// </summary>
		/// <param name="reader">The reader which contains the bytes which we need to parse</param>
		/// <param name="count">Number of bytes</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// The read order must match ToBinaryStream.
				property = (DigitalPotentiometerProperty)CalrivoSerializeRoot.ReadEnum<DigitalPotentiometerProperty>(reader);
				potentionmeter = (DigitalPotentiometer)CalrivoSerializeRoot.ReadEnum<DigitalPotentiometer>(reader);
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
	
	/// <summary>
	/// This carries the single TU8 read back for the property and potentiometer named in the
	/// request.
	/// </summary>
	[Response]
	public class GetDigitalPotentiometer_Response : DeviceResponse<GetDigitalPotentiometer_Response>
	{
		public const byte Id = 5;
		TU8 value;

		public GetDigitalPotentiometer_Response() : base()
		{
			// The default constructor creates a TU8 so that ToBinaryStream has an object to write
			// before any parse.
			value = new TU8();
		}
		public GetDigitalPotentiometer_Response(
			TU8 value
			) : base()
		{
			this.value = value;
		}
		
		#region Properties
		public TU8 Value
		{
			get { return value; }
			set { this.value = value; }
		}
		#endregion
		#region Func_
		[DefaultValue(false)]
		public override bool IsInternal{ get{return false;}}
		public override byte Func_Id{ get{return 5;} } 
		public override string Func_Name{ get{return "GetDigitalPotentiometer";} } 
		public override byte Func_InterfaceId{ get{return 45;} } 
		public override TU16 DefaultTimeOut{ get{return 0;} } 
		/// <summary>
		/// This function is used by the core to serialize the response
		/// </summary>
		/// <param name="writer">BinaryWriter, with the response we need to send</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// The body is exactly one TU8. ParseBinaryStream must read the same.
				value.ToBinaryStream(writer);
			}
			catch( Exception )
			{
				throw;
			}
		}
		/// <summary>
		/// This function is used by to core to parse a response
		/// </summary>
		/// <param name="reader">The reader which contains the bytes which we need to parse</param>
		/// <param name="count">Number of bytes</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// The field is replaced by the unpacked value. On failure Parsed becomes FAIL and
				// the exception propagates.
				Globals.UnPack<TU8>(reader, out value);
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
	#endregion
	#region SetMode
	/// <summary>
	/// Set the Tracker-Mode-Type = Production or Engineering
	/// </summary>
	/// <remarks>
	/// see GetMode
	/// </remarks>
	[Request]
	public class SetMode_Request : DeviceRequest<SetMode_Request>
	{
		/// <summary>
		/// Id 6 is shared with SetMode_Response. GetMode uses 7 and sends the same record back.
		/// </summary>
		public const byte Id = 6;
		TrackerMode mode;
		FrameSize frameSize;
		Method method;
		TU8 shutter;
		TU8 gain;
		Mirror mirror;
		TU8 threshold;
		RankOrder rankOrder;
		ExposureControl exposureControl;
		TU8 upperluminence;
		TU8 lowerluminence;
		TBool automaticExposureControl;
		TBool automaticGainControl;
		TBool binning;

		public SetMode_Request() : base()
		{
			// These defaults match those in the GetMode_Response constructor. An unset request
			// sends LONGRANGE, Tail1, Center, Normal, Shutter1st and Active, with fresh TU8 and
			// TBool objects for the rest.
			mode = (TrackerMode)TrackerMode.LONGRANGE;
			frameSize = (FrameSize)FrameSize.Tail1;
			method = (Method)Method.Center;
			shutter = new TU8();
			gain = new TU8();
			mirror = (Mirror)Mirror.Normal;
			threshold = new TU8();
			rankOrder = (RankOrder)RankOrder.Shutter1st;
			exposureControl = (ExposureControl)ExposureControl.Active;
			upperluminence = new TU8();
			lowerluminence = new TU8();
			automaticExposureControl = new TBool();
			automaticGainControl = new TBool();
			binning = new TBool();
		}
		public SetMode_Request(
			TrackerMode mode,
			FrameSize frameSize,
			Method method,
			TU8 shutter,
			TU8 gain,
			Mirror mirror,
			TU8 threshold,
			RankOrder rankOrder,
			ExposureControl exposureControl,
			TU8 upperluminence,
			TU8 lowerluminence,
			TBool automaticExposureControl,
			TBool automaticGainControl,
			TBool binning
			) : base()
		{
			this.mode = mode;
			this.frameSize = frameSize;
			this.method = method;
			this.shutter = shutter;
			this.gain = gain;
			this.mirror = mirror;
			this.threshold = threshold;
			this.rankOrder = rankOrder;
			this.exposureControl = exposureControl;
			this.upperluminence = upperluminence;
			this.lowerluminence = lowerluminence;
			this.automaticExposureControl = automaticExposureControl;
			this.automaticGainControl = automaticGainControl;
			this.binning = binning;
		}
		
		#region Properties
		public TrackerMode Mode
		{
			get { return mode; }
			set { mode = value; }
		}
		public FrameSize FrameSize
		{
			get { return frameSize; }
			set { frameSize = value; }
		}
		public Method Method
		{
			get { return method; }
			set { method = value; }
		}
		public TU8 Shutter
		{
			get { return shutter; }
			set { shutter = value; }
		}
		public TU8 Gain
		{
			get { return gain; }
			set { gain = value; }
		}
		public Mirror Mirror
		{
			get { return mirror; }
			set { mirror = value; }
		}
		public TU8 Threshold
		{
			get { return threshold; }
			set { threshold = value; }
		}
		public RankOrder RankOrder
		{
			get { return rankOrder; }
			set { rankOrder = value; }
		}
		public ExposureControl ExposureControl
		{
			get { return exposureControl; }
			set { exposureControl = value; }
		}
		public TU8 Upperluminence
		{
			get { return upperluminence; }
			set { upperluminence = value; }
		}
		public TU8 Lowerluminence
		{
			get { return lowerluminence; }
			set { lowerluminence = value; }
		}
		public TBool AutomaticExposureControl
		{
			get { return automaticExposureControl; }
			set { automaticExposureControl = value; }
		}
		public TBool AutomaticGainControl
		{
			get { return automaticGainControl; }
			set { automaticGainControl = value; }
		}
		public TBool Binning
		{
			get { return binning; }
			set { binning = value; }
		}
		#endregion
		#region Func_
		[DefaultValue(false)]
		public override bool IsInternal{ get{return false;}}
		public override byte Func_Id{ get{return 6;} } 
		public override string Func_Name{ get{return "SetMode";} } 
		public override byte Func_InterfaceId{ get{return 45;} } 
		public override TU16 DefaultTimeOut{ get{return 0;} } 
		/// <summary>
		/// This function is used by the core to serialize the command
		/// </summary>
		/// <param name="writer">BinaryWriter, with the command we need to send</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// This layout of fourteen fields must stay identical to
				// GetMode_Response.ToBinaryStream and to both ParseBinaryStream methods. A mode
				// read back with GetMode can then be sent again with SetMode field for field.
				// Change all four together.
				CalrivoSerializeRoot.WriteEnum<TrackerMode>(mode, writer);
				CalrivoSerializeRoot.WriteEnum<FrameSize>(frameSize, writer);
				CalrivoSerializeRoot.WriteEnum<Method>(method, writer);
				shutter.ToBinaryStream(writer);
				gain.ToBinaryStream(writer);
				CalrivoSerializeRoot.WriteEnum<Mirror>(mirror, writer);
				threshold.ToBinaryStream(writer);
				CalrivoSerializeRoot.WriteEnum<RankOrder>(rankOrder, writer);
				CalrivoSerializeRoot.WriteEnum<ExposureControl>(exposureControl, writer);
				upperluminence.ToBinaryStream(writer);
				lowerluminence.ToBinaryStream(writer);
				automaticExposureControl.ToBinaryStream(writer);
				automaticGainControl.ToBinaryStream(writer);
				binning.ToBinaryStream(writer);
			}
			catch( Exception )
			{
				throw;
			}
		}
		/// <summary>
		/// This function is used by to core to parse a command
		/// </summary>
		/// <param name="reader">The reader which contains the bytes which we need to parse</param>
		/// <param name="count">Number of bytes</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// The order must mirror ToBinaryStream exactly. A read failure midway leaves the
				// earlier fields updated and the later ones unchanged, and Parsed becomes FAIL.
				mode = (TrackerMode)CalrivoSerializeRoot.ReadEnum<TrackerMode>(reader);
				frameSize = (FrameSize)CalrivoSerializeRoot.ReadEnum<FrameSize>(reader);
				method = (Method)CalrivoSerializeRoot.ReadEnum<Method>(reader);
				// UnPack fills the out parameter, so this field is replaced rather than updated in
				// place.
				Globals.UnPack<TU8>(reader, out shutter);
				Globals.UnPack<TU8>(reader, out gain);
				mirror = (Mirror)CalrivoSerializeRoot.ReadEnum<Mirror>(reader);
				Globals.UnPack<TU8>(reader, out threshold);
				rankOrder = (RankOrder)CalrivoSerializeRoot.ReadEnum<RankOrder>(reader);
				exposureControl = (ExposureControl)CalrivoSerializeRoot.ReadEnum<ExposureControl>(reader);
				Globals.UnPack<TU8>(reader, out upperluminence);
				Globals.UnPack<TU8>(reader, out lowerluminence);
				Globals.UnPack<TBool>(reader, out automaticExposureControl);
				Globals.UnPack<TBool>(reader, out automaticGainControl);
				Globals.UnPack<TBool>(reader, out binning);
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
	
	/// <summary>
	/// This is the acknowledgement for SetMode. It has no body, so the applied settings must be
	/// read back with GetMode.
	/// </summary>
	[Response]
	public class SetMode_Response : DeviceResponse<SetMode_Response>
	{
		public const byte Id = 6;

		public SetMode_Response() : base()
		{
		}
		
		#region Func_
		[DefaultValue(false)]
		public override bool IsInternal{ get{return false;}}
		public override byte Func_Id{ get{return 6;} } 
		public override string Func_Name{ get{return "SetMode";} } 
		public override byte Func_InterfaceId{ get{return 45;} } 
		public override TU16 DefaultTimeOut{ get{return 0;} } 
		/// <summary>
		/// This function is used by the core to serialize the response
		/// </summary>
		/// <param name="writer">BinaryWriter, with the response we need to send</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
			}
			catch( Exception )
			{
				throw;
			}
		}
		/// <summary>
		/// This function is used by to core to parse a response
		/// </summary>
		/// <param name="reader">The reader which contains the bytes which we need to parse</param>
		/// <param name="count">Number of bytes</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
	#endregion
	#region GetMode
	/// <summary>
	/// Get the Tracker-Mode-Type = Production or Engineering
	/// </summary>
	/// <remarks>
	/// see SetMode
	/// </remarks>
	[Request]
	public class GetMode_Request : DeviceRequest<GetMode_Request>
	{
		/// <summary>
		/// Id 7 is shared with GetMode_Response.
		/// </summary>
		public const byte Id = 7;

		public GetMode_Request() : base()
		{
		}
		
		#region Func_
		[DefaultValue(false)]
		public override bool IsInternal{ get{return false;}}
		public override byte Func_Id{ get{return 7;} } 
		public override string Func_Name{ get{return "GetMode";} } 
		public override byte Func_InterfaceId{ get{return 45;} } 
		public override TU16 DefaultTimeOut{ get{return 0;} } 
		/// <summary>
		/// This function is used by the core to serialize the command
		/// </summary>
		/// <param name="writer">BinaryWriter, with the command we need to send</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			// GetMode carries no parameters, so the request body is empty.
			try
			{
			}
			catch( Exception )
			{
				throw;
			}
		}
		/// <summary>
		/// This function is used by to core to parse a command
		/// </summary>
		/// <param name="reader">The reader which contains the bytes which we need to parse</param>
		/// <param name="count">Number of bytes</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Nothing is read from the reader. The request is considered parsed as soon as it
				// arrives.
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
	
	/// <summary>
	/// This carries the full mode record in the same field order as SetMode_Request.
	/// </summary>
	[Response]
	public class GetMode_Response : DeviceResponse<GetMode_Response>
	{
		public const byte Id = 7;
		TrackerMode mode;
		FrameSize frameSize;
		Method method;
		TU8 shutter;
		TU8 gain;
		Mirror mirror;
		TU8 threshold;
		RankOrder rankOrder;
		ExposureControl exposureControl;
		TU8 upperluminence;
		TU8 lowerluminence;
		TBool automaticExposureControl;
		TBool automaticGainControl;
		TBool binning;

		public GetMode_Response() : base()
		{
			// These defaults mirror the SetMode_Request default constructor.
			mode = (TrackerMode)TrackerMode.LONGRANGE;
			frameSize = (FrameSize)FrameSize.Tail1;
			method = (Method)Method.Center;
			shutter = new TU8();
			gain = new TU8();
			mirror = (Mirror)Mirror.Normal;
			threshold = new TU8();
			rankOrder = (RankOrder)RankOrder.Shutter1st;
			exposureControl = (ExposureControl)ExposureControl.Active;
			upperluminence = new TU8();
			lowerluminence = new TU8();
			automaticExposureControl = new TBool();
			automaticGainControl = new TBool();
			binning = new TBool();
		}
		public GetMode_Response(
			TrackerMode mode,
			FrameSize frameSize,
			Method method,
			TU8 shutter,
			TU8 gain,
			Mirror mirror,
			TU8 threshold,
			RankOrder rankOrder,
			ExposureControl exposureControl,
			TU8 upperluminence,
			TU8 lowerluminence,
			TBool automaticExposureControl,
			TBool automaticGainControl,
			TBool binning
			) : base()
		{
			this.mode = mode;
			this.frameSize = frameSize;
			this.method = method;
			this.shutter = shutter;
			this.gain = gain;
			this.mirror = mirror;
			this.threshold = threshold;
			this.rankOrder = rankOrder;
			this.exposureControl = exposureControl;
			this.upperluminence = upperluminence;
			this.lowerluminence = lowerluminence;
			this.automaticExposureControl = automaticExposureControl;
			this.automaticGainControl = automaticGainControl;
			this.binning = binning;
		}
		
		#region Properties
		public TrackerMode Mode
		{
			get { return mode; }
			set { mode = value; }
		}
		public FrameSize FrameSize
		{
			get { return frameSize; }
			set { frameSize = value; }
		}
		public Method Method
		{
			get { return method; }
			set { method = value; }
		}
		public TU8 Shutter
		{
			get { return shutter; }
			set { shutter = value; }
		}
		public TU8 Gain
		{
			get { return gain; }
			set { gain = value; }
		}
		public Mirror Mirror
		{
			get { return mirror; }
			set { mirror = value; }
		}
		public TU8 Threshold
		{
			get { return threshold; }
			set { threshold = value; }
		}
		public RankOrder RankOrder
		{
			get { return rankOrder; }
			set { rankOrder = value; }
		}
		public ExposureControl ExposureControl
		{
			get { return exposureControl; }
			set { exposureControl = value; }
		}
		public TU8 Upperluminence
		{
			get { return upperluminence; }
			set { upperluminence = value; }
		}
		public TU8 Lowerluminence
		{
			get { return lowerluminence; }
			set { lowerluminence = value; }
		}
		public TBool AutomaticExposureControl
		{
			get { return automaticExposureControl; }
			set { automaticExposureControl = value; }
		}
		public TBool AutomaticGainControl
		{
			get { return automaticGainControl; }
			set { automaticGainControl = value; }
		}
		public TBool Binning
		{
			get { return binning; }
			set { binning = value; }
		}
		#endregion
		#region Func_
		[DefaultValue(false)]
		public override bool IsInternal{ get{return false;}}
		public override byte Func_Id{ get{return 7;} } 
		public override string Func_Name{ get{return "GetMode";} } 
		public override byte Func_InterfaceId{ get{return 45;} } 
		public override TU16 DefaultTimeOut{ get{return 0;} } 
		/// <summary>
		/// This function is used by the core to serialize the response
		/// </summary>
		/// <param name="writer">BinaryWriter, with the response we need to send</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// This must match the field order in SetMode_Request, because both messages carry
				// the same mode record.
				CalrivoSerializeRoot.WriteEnum<TrackerMode>(mode, writer);
				CalrivoSerializeRoot.WriteEnum<FrameSize>(frameSize, writer);
				CalrivoSerializeRoot.WriteEnum<Method>(method, writer);
				shutter.ToBinaryStream(writer);
				gain.ToBinaryStream(writer);
				CalrivoSerializeRoot.WriteEnum<Mirror>(mirror, writer);
				threshold.ToBinaryStream(writer);
				CalrivoSerializeRoot.WriteEnum<RankOrder>(rankOrder, writer);
				CalrivoSerializeRoot.WriteEnum<ExposureControl>(exposureControl, writer);
				upperluminence.ToBinaryStream(writer);
				lowerluminence.ToBinaryStream(writer);
				automaticExposureControl.ToBinaryStream(writer);
				automaticGainControl.ToBinaryStream(writer);
				binning.ToBinaryStream(writer);
			}
			catch( Exception )
			{
				throw;
			}
		}
		/// <summary>
		/// This function is used by to core to parse a response
		/// </summary>
		/// <param name="reader">The reader which contains the bytes which we need to parse</param>
		/// <param name="count">Number of bytes</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// The order mirrors ToBinaryStream. The count argument is not used to bound the
				// reads.
				mode = (TrackerMode)CalrivoSerializeRoot.ReadEnum<TrackerMode>(reader);
				frameSize = (FrameSize)CalrivoSerializeRoot.ReadEnum<FrameSize>(reader);
				method = (Method)CalrivoSerializeRoot.ReadEnum<Method>(reader);
				Globals.UnPack<TU8>(reader, out shutter);
				Globals.UnPack<TU8>(reader, out gain);
				mirror = (Mirror)CalrivoSerializeRoot.ReadEnum<Mirror>(reader);
				Globals.UnPack<TU8>(reader, out threshold);
				rankOrder = (RankOrder)CalrivoSerializeRoot.ReadEnum<RankOrder>(reader);
				exposureControl = (ExposureControl)CalrivoSerializeRoot.ReadEnum<ExposureControl>(reader);
				Globals.UnPack<TU8>(reader, out upperluminence);
				Globals.UnPack<TU8>(reader, out lowerluminence);
				Globals.UnPack<TBool>(reader, out automaticExposureControl);
				Globals.UnPack<TBool>(reader, out automaticGainControl);
				Globals.UnPack<TBool>(reader, out binning);
				// Set to OK only once all fourteen fields have been read without an exception.
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
	#endregion
	#region SetMaxResolution
	/// <summary>
	/// Set longrange to maximum resolution
	/// </summary>
	[Request]
	public class SetMaxResolution_Request : DeviceRequest<SetMaxResolution_Request>
	{
		/// <summary>
		/// Id 8 is shared with SetMaxResolution_Response.
		/// </summary>
		public const byte Id = 8;
		TBool maxResolution;

		public SetMaxResolution_Request() : base()
		{
			// The default constructor creates a TBool so that serialization has an object to write
			// even if the property is never set.
			maxResolution = new TBool();
		}
		public SetMaxResolution_Request(
			TBool maxResolution
			) : base()
		{
			this.maxResolution = maxResolution;
		}
		
		#region Properties
		public TBool MaxResolution
		{
			get { return maxResolution; }
			set { maxResolution = value; }
		}
		#endregion
		#region Func_
		[DefaultValue(false)]
		public override bool IsInternal{ get{return false;}}
		public override byte Func_Id{ get{return 8;} } 
		public override string Func_Name{ get{return "SetMaxResolution";} } 
		public override byte Func_InterfaceId{ get{return 45;} } 
		public override TU16 DefaultTimeOut{ get{return 0;} } 
		/// <summary>
		/// This function is used by the core to serialize the command
		/// </summary>
		/// <param name="writer">BinaryWriter, with the command we need to send</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// This is the only payload field, so the frame body is just the serialized TBool.
				maxResolution.ToBinaryStream(writer);
			}
			catch( Exception )
			{
				throw;
			}
		}
		/// <summary>
		/// This function is used by to core to parse a command
		/// </summary>
		/// <param name="reader">The reader which contains the bytes which we need to parse</param>
		/// <param name="count">Number of bytes</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// This is the counterpart of ToBinaryStream. It reads a single TBool and nothing
				// else.
				Globals.UnPack<TBool>(reader, out maxResolution);
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
	
	/// <summary>
	/// This is the empty acknowledgement for SetMaxResolution.
	/// </summary>
	[Response]
	public class SetMaxResolution_Response : DeviceResponse<SetMaxResolution_Response>
	{
		public const byte Id = 8;

		public SetMaxResolution_Response() : base()
		{
		}
		
		#region Func_
		[DefaultValue(false)]
		public override bool IsInternal{ get{return false;}}
		public override byte Func_Id{ get{return 8;} } 
		public override string Func_Name{ get{return "SetMaxResolution";} } 
		public override byte Func_InterfaceId{ get{return 45;} } 
		public override TU16 DefaultTimeOut{ get{return 0;} } 
		/// <summary>
		/// This function is used by the core to serialize the response
		/// </summary>
		/// <param name="writer">BinaryWriter, with the response we need to send</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
			}
			catch( Exception )
			{
				throw;
			}
		}
		/// <summary>
		/// This function is used by to core to parse a response
		/// </summary>
		/// <param name="reader">The reader which contains the bytes which we need to parse</param>
		/// <param name="count">Number of bytes</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
	#endregion
	#region StartExposureEvent
	/// <summary>
	/// Event given on tacker exposure signal start
	/// </summary>
	[Request]
	public class StartExposureEvent_Request : DeviceRequest<StartExposureEvent_Request>
	{
		/// <summary>
		/// Id 9 is shared with StartExposureEvent_Response. Both bodies are empty, so the id alone
		/// carries the signal.
		/// </summary>
		public const byte Id = 9;

		public StartExposureEvent_Request() : base()
		{
		}
		
		#region Func_
		[DefaultValue(false)]
		public override bool IsInternal{ get{return false;}}
		public override byte Func_Id{ get{return 9;} } 
		public override string Func_Name{ get{return "StartExposureEvent";} } 
		public override byte Func_InterfaceId{ get{return 45;} } 
		public override TU16 DefaultTimeOut{ get{return 0;} } 
		/// <summary>
		/// This function is used by the core to serialize the command
		/// </summary>
		/// <param name="writer">BinaryWriter, with the command we need to send</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			// The exposure-start message has no payload in either direction.
			try
			{
			}
			catch( Exception )
			{
				throw;
			}
		}
		/// <summary>
		/// This function is used by to core to parse a command
		/// </summary>
		/// <param name="reader">The reader which contains the bytes which we need to parse</param>
		/// <param name="count">Number of bytes</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// No bytes are expected here, so Parsed is set to OK unconditionally.
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
	
	/// <summary>
	/// This is the empty counterpart of StartExposureEvent_Request.
	/// </summary>
	[Response]
	public class StartExposureEvent_Response : DeviceResponse<StartExposureEvent_Response>
	{
		public const byte Id = 9;

		public StartExposureEvent_Response() : base()
		{
		}
		
		#region Func_
		[DefaultValue(false)]
		public override bool IsInternal{ get{return false;}}
		public override byte Func_Id{ get{return 9;} } 
		public override string Func_Name{ get{return "StartExposureEvent";} } 
		public override byte Func_InterfaceId{ get{return 45;} } 
		public override TU16 DefaultTimeOut{ get{return 0;} } 
		/// <summary>
		/// This function is used by the core to serialize the response
		/// </summary>
		/// <param name="writer">BinaryWriter, with the response we need to send</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			// The response is empty, like the request.
			try
			{
			}
			catch( Exception )
			{
				throw;
			}
		}
		/// <summary>
		/// This function is used by to core to parse a response
		/// </summary>
		/// <param name="reader">The reader which contains the bytes which we need to parse</param>
		/// <param name="count">Number of bytes</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
	#endregion
	#endregion
}
