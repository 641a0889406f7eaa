using System;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Sally.InstrumentManager;

namespace Brimeto.Sally.InstrumentManagerService
{
	// -----<Begin Function Code>-----

	/// <summary>
	/// This response is used to notify server that Sure Point operation has completed.
	/// </summary>
	[Response]
	public class SetSurePoint_Response : DeviceResponse<SetSurePoint_Response>
	{
		/// <summary>
		/// Request and response share id 26 and interface 48; changing one side alone breaks
		/// request/response matching.
		/// </summary>
		public const byte Id = 26;
		#region Initializations

		public SetSurePoint_Response()
		{
   		}

		#endregion
		#region IDeviceFunction implementation

		/// <summary>
		/// IsInternal is always false here, and the attribute records false as its default value.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return (byte)SetSurePoint_Response.Id; } }
		public override string Func_Name { get { return "SetSurePoint"; } }
		/// <summary>
		/// All functions in this file report interface 48; this must stay the same across the whole
		/// set so the service routes them together.
		/// </summary>
		public override byte Func_InterfaceId { get { return (byte)48; } }
		/// <summary>
		/// A default timeout of 0 is passed on as is; how 0 is handled is up to the code that sends
		/// the message.
		/// </summary>
		public override TU16 DefaultTimeOut { get { return (TU16)(ushort) 0; } }

		/// <summary>
		/// Serialize instance to writer.
		/// </summary>
		/// <param name="writer">IO writer for serialize target.</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Parse instance from reader.
		/// </summary>
		/// <param name="reader">IO reader for parse.</param>
		/// <param name="count">Count of stream bytes.</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// No payload is expected, so any bytes given through count are left unread, and
				// the message is marked parsed straight away.
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// On failure the status becomes ERROR before the exception is rethrown, so callers
				// that catch it can still see that parsing failed.
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	} // SetSurePoint_Response

	// ----------------------

	/// <summary>
	/// This function returns the surveying instrument type data. The data consist of measurement precisions, tracking circle track sizes, and distance meter measure range.
	/// </summary>
	[Request]
	public class GetSurveyInstrumentData_Request : DeviceRequest<GetSurveyInstrumentData_Request>
	{
		/// <summary>
		/// Id 27 is shared with GetSurveyInstrumentData_Response. The request carries no payload;
		/// the response holds the data.
		/// </summary>
		public const byte Id = 27;
		#region Initializations

		public GetSurveyInstrumentData_Request()
		{
 		}

		#endregion
		#region IDeviceFunction implementation

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return (byte)GetSurveyInstrumentData_Request.Id; } }
		public override string Func_Name { get { return "GetSurveyInstrumentData"; } }
		public override byte Func_InterfaceId { get { return (byte)48; } }
		public override TU16 DefaultTimeOut { get { return (TU16)(ushort) 0; } }

		/// <summary>
		/// Serialize instance to writer.
		/// </summary>
		/// <param name="writer">IO writer for serialize target.</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Parse instance from reader.
		/// </summary>
		/// <param name="reader">IO reader for parse.</param>
		/// <param name="count">Count of stream bytes.</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// The request has an empty body, so parsing only marks the status.
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion

	} // GetSurveyInstrumentData_Request


	/// <summary>
	/// This function returns the surveying instrument type data. The data consist of measurement precisions, tracking circle track sizes, and distance meter measure range.
	/// </summary>
	[Response]
	public class GetSurveyInstrumentData_Response : DeviceResponse<GetSurveyInstrumentData_Response>
	{
		/// <summary>
		/// Must equal the request id 27 so the reply pairs with its request.
		/// </summary>
		public const byte Id = 27;
		/// <summary>
		/// Field order below mirrors the wire order used by both ToBinaryStream and
		/// ParseBinaryStream.
		/// </summary>
		private MeasurePrecision drPrecision;
		private MeasurePrecision prismPrecision;
		private MeasurePrecision drTrackingPrecision;
		private MeasurePrecision prismTrackingPrecision;
		private TD64 drMinRangeInMeter;
		private TD64 drMaxRangeInMeter;
		private TD64 wavelengthInNanoMeter;
		private TD64 groupRefractionIndex;

		#region Initializations

		/// <summary>
		/// Every field starts as a fresh instance, so a response built by the parameterless
		/// constructor can be serialized before any value is set.
		/// </summary>
		public GetSurveyInstrumentData_Response()
		{
			drPrecision = new MeasurePrecision();
			prismPrecision = new MeasurePrecision();
			drTrackingPrecision = new MeasurePrecision();
			prismTrackingPrecision = new MeasurePrecision();
			drMinRangeInMeter = new TD64();
			drMaxRangeInMeter = new TD64();
			wavelengthInNanoMeter = new TD64();
			groupRefractionIndex = new TD64();
		}

		/// <summary>
		/// Stores the given instances as they are; the caller supplies all eight values, since
		/// nothing here fills in defaults for any that are left out.
		/// </summary>
		public GetSurveyInstrumentData_Response( MeasurePrecision drPrecision, MeasurePrecision prismPrecision, MeasurePrecision drTrackingPrecision, MeasurePrecision prismTrackingPrecision, TD64 drMinRangeInMeter, TD64 drMaxRangeInMeter, TD64 wavelengthInNanoMeter, TD64 groupRefractionIndex)
		{
			this.drPrecision = drPrecision;
			this.prismPrecision = prismPrecision;
			this.drTrackingPrecision = drTrackingPrecision;
			this.prismTrackingPrecision = prismTrackingPrecision;
			this.drMinRangeInMeter = drMinRangeInMeter;
			this.drMaxRangeInMeter = drMaxRangeInMeter;
			this.wavelengthInNanoMeter = wavelengthInNanoMeter;
			this.groupRefractionIndex = groupRefractionIndex;
		}

		#endregion
		#region Accessors

		public MeasurePrecision DrPrecision
		{
			set { drPrecision = value; }
			get { return drPrecision; }
		}

		public MeasurePrecision PrismPrecision
		{
			set { prismPrecision = value; }
			get { return prismPrecision; }
		}

		public MeasurePrecision DrTrackingPrecision
		{
			set { drTrackingPrecision = value; }
			get { return drTrackingPrecision; }
		}

		public MeasurePrecision PrismTrackingPrecision
		{
			set { prismTrackingPrecision = value; }
			get { return prismTrackingPrecision; }
		}

		public TD64 DrMinRangeInMeter
		{
			set { drMinRangeInMeter = value; }
			get { return drMinRangeInMeter; }
		}

		public TD64 DrMaxRangeInMeter
		{
			set { drMaxRangeInMeter = value; }
			get { return drMaxRangeInMeter; }
		}

		/// <summary>
		/// Wave length of main frequency.
		/// </summary>
		public TD64 WavelengthInNanoMeter
		{
			set { wavelengthInNanoMeter = value; }
			get { return wavelengthInNanoMeter; }
		}

		/// <summary>
		/// Atmos correction datum.
		/// </summary>
		public TD64 GroupRefractionIndex
		{
			set { groupRefractionIndex = value; }
			get { return groupRefractionIndex; }
		}
		#endregion
		#region IDeviceFunction implementation

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return (byte)GetSurveyInstrumentData_Response.Id; } }
		public override string Func_Name { get { return "GetSurveyInstrumentData"; } }
		public override byte Func_InterfaceId { get { return (byte)48; } }
		public override TU16 DefaultTimeOut { get { return (TU16)(ushort) 0; } }

		/// <summary>
		/// Serialize instance to writer.
		/// </summary>
		/// <param name="writer">IO writer for serialize target.</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// Write order here is the wire layout and must match ParseBinaryStream field for
				// field; the count parameter is not used to check that the stream held exactly
				// these bytes.
				drPrecision.ToBinaryStream(writer);
				prismPrecision.ToBinaryStream(writer);
				drTrackingPrecision.ToBinaryStream(writer);
				prismTrackingPrecision.ToBinaryStream(writer);
				((DeviceValueType)drMinRangeInMeter).ToBinaryStream(writer);
				((DeviceValueType)drMaxRangeInMeter).ToBinaryStream(writer);
				((DeviceValueType)wavelengthInNanoMeter).ToBinaryStream(writer);
				((DeviceValueType)groupRefractionIndex).ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Parse instance from reader.
		/// </summary>
		/// <param name="reader">IO reader for parse.</param>
		/// <param name="count">Count of stream bytes.</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Fields are read in exactly the order ToBinaryStream writes them: four
				// precisions, then min range, max range, wavelength, refraction index. Reordering
				// either side without the other shifts every later field, and the mismatch may
				// parse without error into wrong values.
				Globals.UnPack<MeasurePrecision>(reader, out drPrecision);
				Globals.UnPack<MeasurePrecision>(reader, out prismPrecision);
				Globals.UnPack<MeasurePrecision>(reader, out drTrackingPrecision);
				Globals.UnPack<MeasurePrecision>(reader, out prismTrackingPrecision);
				Globals.UnPack<TD64>(reader, out drMinRangeInMeter);
				Globals.UnPack<TD64>(reader, out drMaxRangeInMeter);
				Globals.UnPack<TD64>(reader, out wavelengthInNanoMeter);
				Globals.UnPack<TD64>(reader, out groupRefractionIndex);
				// Marked PARSED only after all eight fields are read; a short stream throws before
				// this, leaving ERROR.
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion

	} // GetSurveyInstrumentData_Response

	// ----------------------

	/// <summary>
	/// Adjust horizontal angle value on Hz angle measure engine. This is used do adjust mirror angle by mirror stop.
	/// </summary>
	[Request]
	public class SetHorizontalCircleAdjust_Request : DeviceRequest<SetHorizontalCircleAdjust_Request>
	{
		/// <summary>
		/// Id 28 is used by both the set request and its empty response.
		/// </summary>
		public const byte Id = 28;
		private TD64 haDeltaRadians;

		#region Initializations

		public SetHorizontalCircleAdjust_Request()
		{
			// Starts with a fresh TD64 so serializing a default request does not hit a null value.
			haDeltaRadians = new TD64();
		}

		public SetHorizontalCircleAdjust_Request( TD64 haDeltaRadians)
		{
			this.haDeltaRadians = haDeltaRadians;
		}

		#endregion
		#region Accessors

		public TD64 HaDeltaRadians
		{
			set { haDeltaRadians = value; }
			get { return haDeltaRadians; }
		}
		#endregion
		#region IDeviceFunction implementation

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return (byte)SetHorizontalCircleAdjust_Request.Id; } }
		public override string Func_Name { get { return "SetHorizontalCircleAdjust"; } }
		public override byte Func_InterfaceId { get { return (byte)48; } }
		public override TU16 DefaultTimeOut { get { return (TU16)(ushort) 0; } }

		/// <summary>
		/// Serialize instance to writer.
		/// </summary>
		/// <param name="writer">IO writer for serialize target.</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				((DeviceValueType)haDeltaRadians).ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Parse instance from reader.
		/// </summary>
		/// <param name="reader">IO reader for parse.</param>
		/// <param name="count">Count of stream bytes.</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// The request and response for the horizontal circle both carry one TD64 in
				// radians. The set request sends a delta; the get response reads back the same
				// field name.
				Globals.UnPack<TD64>(reader, out haDeltaRadians);
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion

	} // SetHorizontalCircleAdjust_Request


	/// <summary>
	/// This response is used to notify server that Hz circle adjustment has completed.
	/// </summary>
	[Response]
	public class SetHorizontalCircleAdjust_Response : DeviceResponse<SetHorizontalCircleAdjust_Response>
	{
		public const byte Id = 28;
		#region Initializations

		public SetHorizontalCircleAdjust_Response()
		{
   		}

		#endregion
		#region IDeviceFunction implementation

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return (byte)SetHorizontalCircleAdjust_Response.Id; } }
		public override string Func_Name { get { return "SetHorizontalCircleAdjust"; } }
		public override byte Func_InterfaceId { get { return (byte)48; } }
		public override TU16 DefaultTimeOut { get { return (TU16)(ushort) 0; } }

		/// <summary>
		/// Serialize instance to writer.
		/// </summary>
		/// <param name="writer">IO writer for serialize target.</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Parse instance from reader.
		/// </summary>
		/// <param name="reader">IO reader for parse.</param>
		/// <param name="count">Count of stream bytes.</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	} // SetHorizontalCircleAdjust_Response

	// ----------------------

	/// <summary>
	/// Get horizontal angle value of Hz angle measure engine. This is used to check angle value after mirror stop adjustment, 
	/// </summary>
	[Request]
	public class GetHorizontalCircleAdjust_Request : DeviceRequest<GetHorizontalCircleAdjust_Request>
	{
		/// <summary>
		/// Id 29 uses a request with no payload, and the response returns the angle value.
		/// </summary>
		public const byte Id = 29;
		#region Initializations

		public GetHorizontalCircleAdjust_Request()
		{
 		}

		#endregion
		#region IDeviceFunction implementation

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return (byte)GetHorizontalCircleAdjust_Request.Id; } }
		public override string Func_Name { get { return "GetHorizontalCircleAdjust"; } }
		public override byte Func_InterfaceId { get { return (byte)48; } }
		public override TU16 DefaultTimeOut { get { return (TU16)(ushort) 0; } }

		/// <summary>
		/// Serialize instance to writer.
		/// </summary>
		/// <param name="writer">IO writer for serialize target.</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Parse instance from reader.
		/// </summary>
		/// <param name="reader">IO reader for parse.</param>
		/// <param name="count">Count of stream bytes.</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion

	} // GetHorizontalCircleAdjust_Request


	/// <summary>
	/// Get horizontal angle value of Hz angle measure engine. This is used to check angle value after mirror stop adjustment, 
	/// </summary>
	[Response]
	public class GetHorizontalCircleAdjust_Response : DeviceResponse<GetHorizontalCircleAdjust_Response>
	{
		public const byte Id = 29;
		private TD64 haDeltaRadians;

		#region Initializations

		public GetHorizontalCircleAdjust_Response()
		{
			// A fresh TD64 lets a response built with no arguments be serialized at once.
			haDeltaRadians = new TD64();
		}

		public GetHorizontalCircleAdjust_Response( TD64 haDeltaRadians)
		{
			this.haDeltaRadians = haDeltaRadians;
		}

		#endregion
		#region Accessors

		public TD64 HaDeltaRadians
		{
			set { haDeltaRadians = value; }
			get { return haDeltaRadians; }
		}
		#endregion
		#region IDeviceFunction implementation

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return (byte)GetHorizontalCircleAdjust_Response.Id; } }
		public override string Func_Name { get { return "GetHorizontalCircleAdjust"; } }
		public override byte Func_InterfaceId { get { return (byte)48; } }
		public override TU16 DefaultTimeOut { get { return (TU16)(ushort) 0; } }

		/// <summary>
		/// Serialize instance to writer.
		/// </summary>
		/// <param name="writer">IO writer for serialize target.</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				((DeviceValueType)haDeltaRadians).ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Parse instance from reader.
		/// </summary>
		/// <param name="reader">IO reader for parse.</param>
		/// <param name="count">Count of stream bytes.</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Read side of the single TD64 written in ToBinaryStream; the count is not checked
				// against the bytes consumed.
				Globals.UnPack<TD64>(reader, out haDeltaRadians);
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion

	} // GetHorizontalCircleAdjust_Response

	// ----------------------

	/// <summary>
	///  Start sensor data acquisition of  sighting tubes vertical tilt angle.
	/// </summary>
	[Request]
	public class StartBubbleTilt_Request : DeviceRequest<StartBubbleTilt_Request>
	{
		/// <summary>
		/// Id 30 starts tilt sensing; id 31 stops it. Both use empty request and response bodies.
		/// </summary>
		public const byte Id = 30;
		#region Initializations

		public StartBubbleTilt_Request()
		{
 		}

		#endregion
		#region IDeviceFunction implementation

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return (byte)StartBubbleTilt_Request.Id; } }
		public override string Func_Name { get { return "StartBubbleTilt"; } }
		public override byte Func_InterfaceId { get { return (byte)48; } }
		public override TU16 DefaultTimeOut { get { return (TU16)(ushort) 0; } }

		/// <summary>
		/// Serialize instance to writer.
		/// </summary>
		/// <param name="writer">IO writer for serialize target.</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Parse instance from reader.
		/// </summary>
		/// <param name="reader">IO reader for parse.</param>
		/// <param name="count">Count of stream bytes.</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion

	} // StartBubbleTilt_Request


	/// <summary>
	/// Started data acquisition of sighting tubes vertical tilt sensor.
	/// </summary>
	[Response]
	public class StartBubbleTilt_Response : DeviceResponse<StartBubbleTilt_Response>
	{
		public const byte Id = 30;
		#region Initializations

		public StartBubbleTilt_Response()
		{
   		}

		#endregion
		#region IDeviceFunction implementation

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return (byte)StartBubbleTilt_Response.Id; } }
		public override string Func_Name { get { return "StartBubbleTilt"; } }
		public override byte Func_InterfaceId { get { return (byte)48; } }
		public override TU16 DefaultTimeOut { get { return (TU16)(ushort) 0; } }

		/// <summary>
		/// Serialize instance to writer.
		/// </summary>
		/// <param name="writer">IO writer for serialize target.</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Parse instance from reader.
		/// </summary>
		/// <param name="reader">IO reader for parse.</param>
		/// <param name="count">Count of stream bytes.</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	} // StartBubbleTilt_Response

	// ----------------------

	/// <summary>
	///  Stop sensor data acquisition of  sighting tubes vertical tilt angle.
	/// </summary>
	[Request]
	public class StopBubbleTilt_Request : DeviceRequest<StopBubbleTilt_Request>
	{
		public const byte Id = 31;
		#region Initializations

		public StopBubbleTilt_Request()
		{
 		}

		#endregion
		#region IDeviceFunction implementation

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return (byte)StopBubbleTilt_Request.Id; } }
		public override string Func_Name { get { return "StopBubbleTilt"; } }
		public override byte Func_InterfaceId { get { return (byte)48; } }
		public override TU16 DefaultTimeOut { get { return (TU16)(ushort) 0; } }

		/// <summary>
		/// Serialize instance to writer.
		/// </summary>
		/// <param name="writer">IO writer for serialize target.</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Parse instance from reader.
		/// </summary>
		/// <param name="reader">IO reader for parse.</param>
		/// <param name="count">Count of stream bytes.</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion

	} // StopBubbleTilt_Request


	/// <summary>
	/// Stopped sensor data acquisition of sighting tubes vertical tilt sensor.
	/// </summary>
	[Response]
	public class StopBubbleTilt_Response : DeviceResponse<StopBubbleTilt_Response>
	{
		public const byte Id = 31;
		#region Initializations

		public StopBubbleTilt_Response()
		{
   		}

		#endregion
		#region IDeviceFunction implementation

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return (byte)StopBubbleTilt_Response.Id; } }
		public override string Func_Name { get { return "StopBubbleTilt"; } }
		public override byte Func_InterfaceId { get { return (byte)48; } }
		public override TU16 DefaultTimeOut { get { return (TU16)(ushort) 0; } }

		/// <summary>
		/// Serialize instance to writer.
		/// </summary>
		/// <param name="writer">IO writer for serialize target.</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Parse instance from reader.
		/// </summary>
		/// <param name="reader">IO reader for parse.</param>
		/// <param name="count">Count of stream bytes.</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	} // StopBubbleTilt_Response

	// ----------------------

	/// <summary>
	/// Configure image capture function to compensate image distortion of tacheometry optics. This is experimental function.
	/// </summary>
	[Request]
	public class SetCameraTransformMode_Request : DeviceRequest<SetCameraTransformMode_Request>
	{
		/// <summary>
		/// Id 32 is shared with the empty SetCameraTransformMode_Response.
		/// </summary>
		public const byte Id = 32;
		private CameraTransformMode mode;

		#region Initializations

		public SetCameraTransformMode_Request()
		{
			// Defaults to Off, so a request built without arguments turns the transform off rather
			// than leaving it unchanged.
			mode = CameraTransformMode.Off;
		}

		public SetCameraTransformMode_Request( CameraTransformMode mode)
		{
			this.mode = mode;
		}

		#endregion
		#region Accessors

		public CameraTransformMode Mode
		{
			set { mode = value; }
			get { return mode; }
		}
		#endregion
		#region IDeviceFunction implementation

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return (byte)SetCameraTransformMode_Request.Id; } }
		public override string Func_Name { get { return "SetCameraTransformMode"; } }
		public override byte Func_InterfaceId { get { return (byte)48; } }
		public override TU16 DefaultTimeOut { get { return (TU16)(ushort) 0; } }

		/// <summary>
		/// Serialize instance to writer.
		/// </summary>
		/// <param name="writer">IO writer for serialize target.</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// Only the mode value is sent; the request carries no other payload.
				CalrivoSerializeRoot.WriteEnum<CameraTransformMode>(mode, writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Parse instance from reader.
		/// </summary>
		/// <param name="reader">IO reader for parse.</param>
		/// <param name="count">Count of stream bytes.</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// The enum is read with the same helper family that writes it, so the wire width
				// of CameraTransformMode is set by CalrivoSerializeRoot and not by this class.
				mode = (CameraTransformMode)CalrivoSerializeRoot.ReadEnum<CameraTransformMode>(reader);
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion

	} // SetCameraTransformMode_Request


	/// <summary>
	/// Image capture mode changed.
	/// </summary>
	[Response]
	public class SetCameraTransformMode_Response : DeviceResponse<SetCameraTransformMode_Response>
	{
		public const byte Id = 32;
		#region Initializations

		public SetCameraTransformMode_Response()
		{
   		}

		#endregion
		#region IDeviceFunction implementation

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return (byte)SetCameraTransformMode_Response.Id; } }
		public override string Func_Name { get { return "SetCameraTransformMode"; } }
		public override byte Func_InterfaceId { get { return (byte)48; } }
		public override TU16 DefaultTimeOut { get { return (TU16)(ushort) 0; } }

		/// <summary>
		/// Serialize instance to writer.
		/// </summary>
		/// <param name="writer">IO writer for serialize target.</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Parse instance from reader.
		/// </summary>
		/// <param name="reader">IO reader for parse.</param>
		/// <param name="count">Count of stream bytes.</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	} // SetCameraTransformMode_Response

	// ----------------------

	/// <summary>
	/// Enable fast measurement mode. Measurement speed depends on instrument.
	/// </summary>
	[Request]
	public class EnableFrictionMode_Request : DeviceRequest<EnableFrictionMode_Request>
	{
		/// <summary>
		/// Id 5 sits outside the 26 to 32 range used by the other functions in this file, yet it
		/// shares interface 48, so ids within this interface must stay unique across all files that
		/// define functions for it.
		/// </summary>
		public const byte Id = 5;
		private TBool enable;

		#region Initializations

		public EnableFrictionMode_Request()
		{
			// Uses the parameterless TBool constructor, unlike DoTimeSync_Request, which passes
			// false explicitly.
			enable = new TBool();
		}

		public EnableFrictionMode_Request( TBool enable)
		{
			this.enable = enable;
		}

		#endregion
		#region Accessors

		public TBool Enable
		{
			set { enable = value; }
			get { return enable; }
		}
		#endregion
		#region IDeviceFunction implementation

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return (byte)EnableFrictionMode_Request.Id; } }
		public override string Func_Name { get { return "EnableFrictionMode"; } }
		public override byte Func_InterfaceId { get { return (byte)48; } }
		public override TU16 DefaultTimeOut { get { return (TU16)(ushort) 0; } }

		/// <summary>
		/// Serialize instance to writer.
		/// </summary>
		/// <param name="writer">IO writer for serialize target.</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				((DeviceValueType)enable).ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Parse instance from reader.
		/// </summary>
		/// <param name="reader">IO reader for parse.</param>
		/// <param name="count">Count of stream bytes.</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// A single TBool is the whole payload; it pairs with the single write in
				// ToBinaryStream.
				Globals.UnPack<TBool>(reader, out enable);
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion

	} // EnableFrictionMode_Request


	/// <summary>
	/// Response to measurement mode change. This tells that requested measurement mode is activated.
	/// </summary>
	[Response]
	public class EnableFrictionMode_Response : DeviceResponse<EnableFrictionMode_Response>
	{
		public const byte Id = 5;
		#region Initializations

		public EnableFrictionMode_Response()
		{
   		}

		#endregion
		#region IDeviceFunction implementation

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return (byte)EnableFrictionMode_Response.Id; } }
		public override string Func_Name { get { return "EnableFrictionMode"; } }
		public override byte Func_InterfaceId { get { return (byte)48; } }
		public override TU16 DefaultTimeOut { get { return (TU16)(ushort) 0; } }

		/// <summary>
		/// Serialize instance to writer.
		/// </summary>
		/// <param name="writer">IO writer for serialize target.</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Parse instance from reader.
		/// </summary>
		/// <param name="reader">IO reader for parse.</param>
		/// <param name="count">Count of stream bytes.</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	} // EnableFrictionMode_Response

	// ----------------------

	/// <summary>
	/// Set device time same as mate pc time.
	/// </summary>
	[Request]
	public class DoTimeSync_Request : DeviceRequest<DoTimeSync_Request>
	{
		/// <summary>
		/// Id 12 is shared by the request and its response; the pair is told apart by the Request
		/// and Response attributes, not by the id.
		/// </summary>
		public const byte Id = 12;
		private TBool pcs;
		private TBool edm;
		private TBool deflection;
		private TBool tracker;

		#region Initializations

		/// <summary>
		/// All four flags default to false, so a default request selects none of the targets until
		/// a flag is set.
		/// </summary>
		public DoTimeSync_Request()
		{
			pcs = new TBool(false);
			edm = new TBool(false);
			deflection = new TBool(false);
			tracker = new TBool(false);
		}

		public DoTimeSync_Request( TBool pcs, TBool edm, TBool deflection, TBool tracker)
		{
			this.pcs = pcs;
			this.edm = edm;
			this.deflection = deflection;
			this.tracker = tracker;
		}

		#endregion
		#region Accessors

		public TBool Pcs
		{
			set { pcs = value; }
			get { return pcs; }
		}

		public TBool Edm
		{
			set { edm = value; }
			get { return edm; }
		}

		public TBool Deflection
		{
			set { deflection = value; }
			get { return deflection; }
		}

		public TBool Tracker
		{
			set { tracker = value; }
			get { return tracker; }
		}
		#endregion
		#region IDeviceFunction implementation

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return (byte)DoTimeSync_Request.Id; } }
		public override string Func_Name { get { return "DoTimeSync"; } }
		public override byte Func_InterfaceId { get { return (byte)48; } }
		public override TU16 DefaultTimeOut { get { return (TU16)(ushort) 0; } }

		/// <summary>
		/// Serialize instance to writer.
		/// </summary>
		/// <param name="writer">IO writer for serialize target.</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			// Each flag is written separately, in a fixed order that ParseBinaryStream depends on.
			try
			{
				((DeviceValueType)pcs).ToBinaryStream(writer);
				((DeviceValueType)edm).ToBinaryStream(writer);
				((DeviceValueType)deflection).ToBinaryStream(writer);
				((DeviceValueType)tracker).ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Parse instance from reader.
		/// </summary>
		/// <param name="reader">IO reader for parse.</param>
		/// <param name="count">Count of stream bytes.</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// The four flags are read in the same order they are written: pcs, edm,
				// deflection, tracker. Adding a flag means appending it at the same position on
				// both sides.
				Globals.UnPack<TBool>(reader, out pcs);
				Globals.UnPack<TBool>(reader, out edm);
				Globals.UnPack<TBool>(reader, out deflection);
				Globals.UnPack<TBool>(reader, out tracker);
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion

	} // DoTimeSync_Request


	/// <summary>
	/// Response to time sync request.
	/// </summary>
	[Response]
	public class DoTimeSync_Response : DeviceResponse<DoTimeSync_Response>
	{
		public const byte Id = 12;
		#region Initializations

		public DoTimeSync_Response()
		{
   		}

		#endregion
		#region IDeviceFunction implementation

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return (byte)DoTimeSync_Response.Id; } }
		public override string Func_Name { get { return "DoTimeSync"; } }
		public override byte Func_InterfaceId { get { return (byte)48; } }
		public override TU16 DefaultTimeOut { get { return (TU16)(ushort) 0; } }

		/// <summary>
		/// Serialize instance to writer.
		/// </summary>
		/// <param name="writer">IO writer for serialize target.</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Parse instance from reader.
		/// </summary>
		/// <param name="reader">IO reader for parse.</param>
		/// <param name="count">Count of stream bytes.</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	} // DoTimeSync_Response

	// ----------------------

	/// <summary>
	/// Start instruments positioning engine, when requested via external. using InstrumentDriverManager will 
	/// always start PositioningEngine during startup. This Function is not need and should not use in normal
	///  operation for it angle/distance output delay is more than 150ms.
	/// </summary>
	[Request]
	public class StartPositioningEngine_Request : DeviceRequest<StartPositioningEngine_Request>
	{
		/// <summary>
		/// Id 10 has no matching response class here; callers cannot rely on a typed
		/// StartPositioningEngine reply from this set of definitions.
		/// </summary>
		public const byte Id = 10;
		#region Initializations

		public StartPositioningEngine_Request()
		{
 		}

		#endregion
		#region IDeviceFunction implementation

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return (byte)StartPositioningEngine_Request.Id; } }
		public override string Func_Name { get { return "StartPositioningEngine"; } }
		public override byte Func_InterfaceId { get { return (byte)48; } }
		/// <summary>
		/// This is the only function here with a non-zero default timeout (20); every other
		/// function uses 0.
		/// </summary>
		public override TU16 DefaultTimeOut { get { return (TU16)(ushort) 20; } }

		/// <summary>
		/// Serialize instance to writer.
		/// </summary>
		/// <param name="writer">IO writer for serialize target.</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Parse instance from reader.
		/// </summary>
		/// <param name="reader">IO reader for parse.</param>
		/// <param name="count">Count of stream bytes.</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion

	} // StartPositioningEngine_Request

	// ----------------------
	// -----<End Function Code>-----
}
