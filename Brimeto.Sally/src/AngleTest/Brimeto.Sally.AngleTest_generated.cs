//----------------------------------------
//Brimeto.Sally.AngleTest Functions Root
//Brimeto.Sally.AngleTest_Generated.cs
//----------------------------------------

using System;









using Types = Brimeto.Types;

using Globals = Brimeto.Types.Globals;


using Devices = Brimeto.Types.Devices;


using System.IO;



namespace Brimeto.Sally.AngleTest
{
	/// <summary>
	/// Defines request and response message pairs for one device interface, and both classes of a
	/// pair share a function number and name. Each class reports its identity through Func_Id,
	/// Func_Name and Func_InterfaceId (12 for every class here), returns false for IsInternal and
	/// has a DefaultTimeOut of 0. ToBinaryStream writes a message's fields to a BinaryWriter, and
	/// ParseBinaryStream reads them back in the same order, so the two methods of a class must list
	/// fields identically. Parsing sets Parsed to Complete once every field is read, or to Failed
	/// before rethrowing any exception. Messages without fields write nothing and parse to Complete
	/// without reading a byte.
	/// </summary>
	[Brimeto.Types.RequestAttribute]
	public class StopCheckCoarse_Request : Brimeto.Types.Devices.DeviceRequest< StopCheckCoarse_Request>
	{
		/// <summary>
		/// Id holds the same value that Func_Id returns, and StopCheckCoarse_Response uses 14 as
		/// well; change all of them together.
		/// </summary>
		public const byte Id = 14;

		/// <summary>
		/// Nothing to initialise, because this request has no payload fields.
		/// </summary>
		public StopCheckCoarse_Request()
		{
		}


		// Property

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			// Fixed at false, which agrees with the DefaultValue(false) attribute on the property.
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Function number 14, name "StopCheckCoarse" and interface 12 are what the DeviceRequest
		/// base sees for this message.
		/// </summary>
		public override byte Func_Id { get { return 14; } }
		public override string Func_Name { get { return "StopCheckCoarse"; } }
		public override byte Func_InterfaceId { get { return 12; } }
		/// <summary>
		/// The literal 0 becomes a TU16 through a conversion that Types.TU16 must provide.
		/// </summary>
		public override Types.TU16 DefaultTimeOut { get { return 0; } }

		// Methods

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			// The body is empty because the message has no fields: nothing is written and the
			// writer's position does not move.
			try
			{
			}
			catch (Exception ex)
			{
				// A bare throw rethrows the caught exception with its original stack trace.
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{

				// With no fields to read, parsing succeeds at once and leaves the reader where it
				// was.
				Parsed = Types.ParsedStatus.Complete;

			}
			catch (Exception ex)
			{
				// Failed is recorded before the rethrow, so a caller that catches the exception
				// can still see that parsing did not finish.
				Parsed = Types.ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// Response to StopCheckCoarse_Request, with the same Id 14 and, like the request, no payload.
	/// </summary>
	[Brimeto.Types.ResponseAttribute]
	public class StopCheckCoarse_Response : Brimeto.Types.Devices.DeviceResponse<StopCheckCoarse_Response>
	{
		public const byte Id = 14;

		public StopCheckCoarse_Response()
		{
		}


		// Property

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// These identity values must match the request's values of 14, "StopCheckCoarse" and 12.
		/// </summary>
		public override byte Func_Id { get { return 14; } }
		public override string Func_Name { get { return "StopCheckCoarse"; } }
		public override byte Func_InterfaceId { get { return 12; } }
		public override Types.TU16 DefaultTimeOut { get { return 0; } }

		// Methods

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			// No response fields, so nothing goes to the writer.
			try
			{
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{

				// Completes without consuming input, because the response carries no data.
				Parsed = Types.ParsedStatus.Complete;

			}
			catch (Exception ex)
			{
				// Marks the failure before the exception leaves the method.
				Parsed = Types.ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// Request for function 15, and the only message here whose payload is a sensor plus a 32-bit
	/// limit.
	/// </summary>
	[Brimeto.Types.RequestAttribute]
	public class StartCheckFine_Request : Brimeto.Types.Devices.DeviceRequest< StartCheckFine_Request>
	{
		public const byte Id = 15;

		/// <summary>
		/// Default instance: sensor Vertical2 and a new TU32, so maxDiff already holds a value when
		/// ToBinaryStream calls its ToBinaryStream.
		/// </summary>
		public StartCheckFine_Request()
		{

			sensor = CcdSensor.Vertical2;
			maxDiff = new Types.TU32();
		}

		/// <summary>
		/// Stores both arguments as given; no range or enum check is made.
		/// </summary>
		public StartCheckFine_Request(
			CcdSensor sensor, 
			Types.TU32 maxDiff
		)
		{
			this.sensor = sensor;
			this.maxDiff = maxDiff;
		}

		// Property

		private CcdSensor sensor;
		/// <summary>
		/// Setting Sensor changes what the next ToBinaryStream writes, and ParseBinaryStream
		/// overwrites it.
		/// </summary>
		public CcdSensor Sensor
		{
			get { return sensor; }
			set { sensor = value; }
		}

		private Types.TU32 maxDiff;
		/// <summary>
		/// ParseBinaryStream replaces this value through UnPack's out parameter.
		/// </summary>
		public Types.TU32 MaxDiff
		{
			get { return maxDiff; }
			set { maxDiff = value; }
		}


		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override byte Func_Id { get { return 15; } }
		public override string Func_Name { get { return "StartCheckFine"; } }
		public override byte Func_InterfaceId { get { return 12; } }
		public override Types.TU16 DefaultTimeOut { get { return 0; } }

		// Methods

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{

				// Wire order is the sensor enum, written by CalrivoSerializeRoot.WriteEnum, then
				// maxDiff in its own encoding; ParseBinaryStream expects exactly this order.
				Devices.CalrivoSerializeRoot.WriteEnum<CcdSensor>(sensor, writer);
				maxDiff.ToBinaryStream(writer);
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// ReadEnum's result is cast back to CcdSensor; this read comes first because
				// WriteEnum was the first write.
				sensor = (CcdSensor)Devices.CalrivoSerializeRoot.ReadEnum<CcdSensor>(reader);
				// UnPack fills maxDiff from the bytes that follow the enum, replacing the earlier
				// value.
				Types.Globals.UnPack(reader, out maxDiff);

				// Reached only after both the sensor and maxDiff were read without an exception.
				Parsed = Types.ParsedStatus.Complete;

			}
			catch (Exception ex)
			{
				// If the sensor was read but maxDiff failed, sensor already holds the new value
				// while Parsed reports Failed.
				Parsed = Types.ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// Response to StartCheckFine_Request (Id 15), with no payload.
	/// </summary>
	[Brimeto.Types.ResponseAttribute]
	public class StartCheckFine_Response : Brimeto.Types.Devices.DeviceResponse<StartCheckFine_Response>
	{
		public const byte Id = 15;

		public StartCheckFine_Response()
		{
		}


		// Property

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override byte Func_Id { get { return 15; } }
		public override string Func_Name { get { return "StartCheckFine"; } }
		public override byte Func_InterfaceId { get { return 12; } }
		public override Types.TU16 DefaultTimeOut { get { return 0; } }

		// Methods

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			// Nothing to write for this empty response.
			try
			{
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{

				// No fields, so success needs no reads.
				Parsed = Types.ParsedStatus.Complete;

			}
			catch (Exception ex)
			{
				Parsed = Types.ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// Request for function 16 with no payload.
	/// </summary>
	[Brimeto.Types.RequestAttribute]
	public class StopCheckFine_Request : Brimeto.Types.Devices.DeviceRequest< StopCheckFine_Request>
	{
		/// <summary>
		/// Shared with StopCheckFine_Response, which also uses 16.
		/// </summary>
		public const byte Id = 16;

		public StopCheckFine_Request()
		{
		}


		// Property

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override byte Func_Id { get { return 16; } }
		public override string Func_Name { get { return "StopCheckFine"; } }
		public override byte Func_InterfaceId { get { return 12; } }
		public override Types.TU16 DefaultTimeOut { get { return 0; } }

		// Methods

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			// Empty request body: no bytes are written.
			try
			{
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{

				// Nothing to parse, so the status goes straight to Complete.
				Parsed = Types.ParsedStatus.Complete;

			}
			catch (Exception ex)
			{
				Parsed = Types.ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// Response to StopCheckFine_Request (Id 16), with no payload.
	/// </summary>
	[Brimeto.Types.ResponseAttribute]
	public class StopCheckFine_Response : Brimeto.Types.Devices.DeviceResponse<StopCheckFine_Response>
	{
		public const byte Id = 16;

		public StopCheckFine_Response()
		{
		}


		// Property

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override byte Func_Id { get { return 16; } }
		public override string Func_Name { get { return "StopCheckFine"; } }
		public override byte Func_InterfaceId { get { return 12; } }
		public override Types.TU16 DefaultTimeOut { get { return 0; } }

		// Methods

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			// The empty response writes no bytes.
			try
			{
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{

				// Complete without consuming input.
				Parsed = Types.ParsedStatus.Complete;

			}
			catch (Exception ex)
			{
				Parsed = Types.ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// Request for function 17 that carries only the sensor to use.
	/// </summary>
	[Brimeto.Types.RequestAttribute]
	public class CalcFineAngle_Request : Brimeto.Types.Devices.DeviceRequest< CalcFineAngle_Request>
	{
		public const byte Id = 17;

		/// <summary>
		/// The default sensor is Vertical2, the same default as the other sensor-bearing requests
		/// in this namespace.
		/// </summary>
		public CalcFineAngle_Request()
		{

			sensor = CcdSensor.Vertical2;
		}

		/// <summary>
		/// Stores the sensor as given, with no validation.
		/// </summary>
		public CalcFineAngle_Request(
			CcdSensor sensor
		)
		{
			this.sensor = sensor;
		}

		// Property

		private CcdSensor sensor;
		public CcdSensor Sensor
		{
			get { return sensor; }
			set { sensor = value; }
		}


		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override byte Func_Id { get { return 17; } }
		public override string Func_Name { get { return "CalcFineAngle"; } }
		public override byte Func_InterfaceId { get { return 12; } }
		public override Types.TU16 DefaultTimeOut { get { return 0; } }

		// Methods

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{

				// The whole payload is the sensor enum as written by
				// CalrivoSerializeRoot.WriteEnum.
				Devices.CalrivoSerializeRoot.WriteEnum<CcdSensor>(sensor, writer);
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// Reads the single enum back; the reader must sit at the start of the payload.
				sensor = (CcdSensor)Devices.CalrivoSerializeRoot.ReadEnum<CcdSensor>(reader);

				// Complete once the one field has been read.
				Parsed = Types.ParsedStatus.Complete;

			}
			catch (Exception ex)
			{
				Parsed = Types.ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// Response to CalcFineAngle_Request (Id 17), and the only response here that carries data: a
	/// FineData result followed by a SensorRow.
	/// </summary>
	[Brimeto.Types.ResponseAttribute]
	public class CalcFineAngle_Response : Brimeto.Types.Devices.DeviceResponse<CalcFineAngle_Response>
	{
		public const byte Id = 17;

		/// <summary>
		/// Creates empty FineData and SensorRow instances, so a default response can be serialised
		/// without setting either property first.
		/// </summary>
		public CalcFineAngle_Response()
		{

			fineResult = new FineData();
			line = new SensorRow();
		}

		/// <summary>
		/// Keeps the given objects as they are; no copy or validation is made here.
		/// </summary>
		public CalcFineAngle_Response(
			FineData fineResult, 
			SensorRow line
		)
		{
			this.fineResult = fineResult;
			this.line = line;
		}

		// Property

		private FineData fineResult;
		/// <summary>
		/// ParseBinaryStream replaces this through UnPack's out parameter.
		/// </summary>
		public FineData FineResult
		{
			get { return fineResult; }
			set { fineResult = value; }
		}

		private SensorRow line;
		/// <summary>
		/// Holds the SensorRow that follows FineData on the wire.
		/// </summary>
		public SensorRow Line
		{
			get { return line; }
			set { line = value; }
		}


		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override byte Func_Id { get { return 17; } }
		public override string Func_Name { get { return "CalcFineAngle"; } }
		public override byte Func_InterfaceId { get { return 12; } }
		public override Types.TU16 DefaultTimeOut { get { return 0; } }

		// Methods

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{

				// FineData is written first and SensorRow second; each type serialises itself, so
				// a change to either type's format changes this message's layout.
				fineResult.ToBinaryStream(writer);
				line.ToBinaryStream(writer);
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// Reads FineData first, to match ToBinaryStream.
				Types.Globals.UnPack(reader, out fineResult);
				// SensorRow is read from the bytes left after FineData, so it only lines up if
				// FineData read exactly what it wrote.
				Types.Globals.UnPack(reader, out line);

				// Reached only when both nested objects were read.
				Parsed = Types.ParsedStatus.Complete;

			}
			catch (Exception ex)
			{
				// An exception in either UnPack call ends here; fineResult may already hold new
				// data while line does not.
				Parsed = Types.ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// Request for function 18 with no payload.
	/// </summary>
	[Brimeto.Types.RequestAttribute]
	public class RestartAngles_Request : Brimeto.Types.Devices.DeviceRequest< RestartAngles_Request>
	{
		public const byte Id = 18;

		public RestartAngles_Request()
		{
		}


		// Property

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override byte Func_Id { get { return 18; } }
		public override string Func_Name { get { return "RestartAngles"; } }
		public override byte Func_InterfaceId { get { return 12; } }
		public override Types.TU16 DefaultTimeOut { get { return 0; } }

		// Methods

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			// No fields to write.
			try
			{
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{

				// Parses to Complete without reading.
				Parsed = Types.ParsedStatus.Complete;

			}
			catch (Exception ex)
			{
				Parsed = Types.ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// Response to RestartAngles_Request (Id 18), with no payload.
	/// </summary>
	[Brimeto.Types.ResponseAttribute]
	public class RestartAngles_Response : Brimeto.Types.Devices.DeviceResponse<RestartAngles_Response>
	{
		public const byte Id = 18;

		public RestartAngles_Response()
		{
		}


		// Property

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override byte Func_Id { get { return 18; } }
		public override string Func_Name { get { return "RestartAngles"; } }
		public override byte Func_InterfaceId { get { return 12; } }
		public override Types.TU16 DefaultTimeOut { get { return 0; } }

		// Methods

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			// The empty response writes nothing.
			try
			{
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{

				// Complete without consuming input.
				Parsed = Types.ParsedStatus.Complete;

			}
			catch (Exception ex)
			{
				Parsed = Types.ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// Request for function 19, the last before the jump to 28, with no payload.
	/// </summary>
	[Brimeto.Types.RequestAttribute]
	public class SendCosSinVarToFpga_Request : Brimeto.Types.Devices.DeviceRequest< SendCosSinVarToFpga_Request>
	{
		public const byte Id = 19;

		public SendCosSinVarToFpga_Request()
		{
		}


		// Property

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override byte Func_Id { get { return 19; } }
		public override string Func_Name { get { return "SendCosSinVarToFpga"; } }
		public override byte Func_InterfaceId { get { return 12; } }
		public override Types.TU16 DefaultTimeOut { get { return 0; } }

		// Methods

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			// No fields, so nothing is written.
			try
			{
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{

				// Nothing to read; the status goes straight to Complete.
				Parsed = Types.ParsedStatus.Complete;

			}
			catch (Exception ex)
			{
				Parsed = Types.ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// Response to SendCosSinVarToFpga_Request (Id 19), with no payload.
	/// </summary>
	[Brimeto.Types.ResponseAttribute]
	public class SendCosSinVarToFpga_Response : Brimeto.Types.Devices.DeviceResponse<SendCosSinVarToFpga_Response>
	{
		public const byte Id = 19;

		public SendCosSinVarToFpga_Response()
		{
		}


		// Property

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override byte Func_Id { get { return 19; } }
		public override string Func_Name { get { return "SendCosSinVarToFpga"; } }
		public override byte Func_InterfaceId { get { return 12; } }
		public override Types.TU16 DefaultTimeOut { get { return 0; } }

		// Methods

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			// The empty response writes no bytes.
			try
			{
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{

				// Complete without reading.
				Parsed = Types.ParsedStatus.Complete;

			}
			catch (Exception ex)
			{
				Parsed = Types.ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// Request for function 28 that carries a sensor, a 16-bit row number and a TBool flag.
	/// </summary>
	[Brimeto.Types.RequestAttribute]
	public class SetFineRow_Request : Brimeto.Types.Devices.DeviceRequest< SetFineRow_Request>
	{
		public const byte Id = 28;

		/// <summary>
		/// Defaults are sensor Vertical2 and fresh TU16 and TBool values, so every field can be
		/// serialised straight away.
		/// </summary>
		public SetFineRow_Request()
		{

			sensor = CcdSensor.Vertical2;
			lineNo = new Types.TU16();
			autoFine = new Types.TBool();
		}

		/// <summary>
		/// Assigns the three arguments in the order in which they are later written.
		/// </summary>
		public SetFineRow_Request(
			CcdSensor sensor, 
			Types.TU16 lineNo, 
			Types.TBool autoFine
		)
		{
			this.sensor = sensor;
			this.lineNo = lineNo;
			this.autoFine = autoFine;
		}

		// Property

		private CcdSensor sensor;
		public CcdSensor Sensor
		{
			get { return sensor; }
			set { sensor = value; }
		}

		private Types.TU16 lineNo;
		/// <summary>
		/// Row number sent as a TU16 directly after the sensor enum.
		/// </summary>
		public Types.TU16 LineNo
		{
			get { return lineNo; }
			set { lineNo = value; }
		}

		private Types.TBool autoFine;
		/// <summary>
		/// TBool flag that forms the last field of the payload.
		/// </summary>
		public Types.TBool AutoFine
		{
			get { return autoFine; }
			set { autoFine = value; }
		}


		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override byte Func_Id { get { return 28; } }
		public override string Func_Name { get { return "SetFineRow"; } }
		public override byte Func_InterfaceId { get { return 12; } }
		public override Types.TU16 DefaultTimeOut { get { return 0; } }

		// Methods

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{

				// Wire order is sensor, lineNo, autoFine, and ParseBinaryStream must read them in
				// the same order.
				Devices.CalrivoSerializeRoot.WriteEnum<CcdSensor>(sensor, writer);
				lineNo.ToBinaryStream(writer);
				autoFine.ToBinaryStream(writer);
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// The first read is the enum, as the first write was.
				sensor = (CcdSensor)Devices.CalrivoSerializeRoot.ReadEnum<CcdSensor>(reader);
				// lineNo comes next; reading autoFine here instead would misalign both fields,
				// since TU16 and TBool are different types.
				Types.Globals.UnPack(reader, out lineNo);
				// The last field; after it the reader should be at the end of this payload.
				Types.Globals.UnPack(reader, out autoFine);

				// Complete only after all three fields were read.
				Parsed = Types.ParsedStatus.Complete;

			}
			catch (Exception ex)
			{
				// A failure partway leaves earlier fields updated and later ones unchanged, with
				// Parsed set to Failed.
				Parsed = Types.ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// Response to SetFineRow_Request (Id 28), with no payload.
	/// </summary>
	[Brimeto.Types.ResponseAttribute]
	public class SetFineRow_Response : Brimeto.Types.Devices.DeviceResponse<SetFineRow_Response>
	{
		public const byte Id = 28;

		public SetFineRow_Response()
		{
		}


		// Property

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override byte Func_Id { get { return 28; } }
		public override string Func_Name { get { return "SetFineRow"; } }
		public override byte Func_InterfaceId { get { return 12; } }
		public override Types.TU16 DefaultTimeOut { get { return 0; } }

		// Methods

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			// The empty response writes nothing.
			try
			{
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{

				// Complete without reading.
				Parsed = Types.ParsedStatus.Complete;

			}
			catch (Exception ex)
			{
				Parsed = Types.ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// Request for function 29 with no payload.
	/// </summary>
	[Brimeto.Types.RequestAttribute]
	public class StartCheckArctg_Request : Brimeto.Types.Devices.DeviceRequest< StartCheckArctg_Request>
	{
		public const byte Id = 29;

		public StartCheckArctg_Request()
		{
		}


		// Property

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override byte Func_Id { get { return 29; } }
		public override string Func_Name { get { return "StartCheckArctg"; } }
		public override byte Func_InterfaceId { get { return 12; } }
		public override Types.TU16 DefaultTimeOut { get { return 0; } }

		// Methods

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			// No fields to write.
			try
			{
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{

				// Nothing to read, so the status is Complete.
				Parsed = Types.ParsedStatus.Complete;

			}
			catch (Exception ex)
			{
				Parsed = Types.ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// Response to StartCheckArctg_Request (Id 29), with no payload.
	/// </summary>
	[Brimeto.Types.ResponseAttribute]
	public class StartCheckArctg_Response : Brimeto.Types.Devices.DeviceResponse<StartCheckArctg_Response>
	{
		public const byte Id = 29;

		public StartCheckArctg_Response()
		{
		}


		// Property

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override byte Func_Id { get { return 29; } }
		public override string Func_Name { get { return "StartCheckArctg"; } }
		public override byte Func_InterfaceId { get { return 12; } }
		public override Types.TU16 DefaultTimeOut { get { return 0; } }

		// Methods

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			// The empty response writes no bytes.
			try
			{
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{

				// Complete without consuming input.
				Parsed = Types.ParsedStatus.Complete;

			}
			catch (Exception ex)
			{
				Parsed = Types.ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// Request for function 30 with no payload.
	/// </summary>
	[Brimeto.Types.RequestAttribute]
	public class StopCheckArctg_Request : Brimeto.Types.Devices.DeviceRequest< StopCheckArctg_Request>
	{
		public const byte Id = 30;

		public StopCheckArctg_Request()
		{
		}


		// Property

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override byte Func_Id { get { return 30; } }
		public override string Func_Name { get { return "StopCheckArctg"; } }
		public override byte Func_InterfaceId { get { return 12; } }
		public override Types.TU16 DefaultTimeOut { get { return 0; } }

		// Methods

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			// No fields, so nothing is written.
			try
			{
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{

				// Parses to Complete immediately.
				Parsed = Types.ParsedStatus.Complete;

			}
			catch (Exception ex)
			{
				Parsed = Types.ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// Response to StopCheckArctg_Request (Id 30), with no payload.
	/// </summary>
	[Brimeto.Types.ResponseAttribute]
	public class StopCheckArctg_Response : Brimeto.Types.Devices.DeviceResponse<StopCheckArctg_Response>
	{
		public const byte Id = 30;

		public StopCheckArctg_Response()
		{
		}


		// Property

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override byte Func_Id { get { return 30; } }
		public override string Func_Name { get { return "StopCheckArctg"; } }
		public override byte Func_InterfaceId { get { return 12; } }
		public override Types.TU16 DefaultTimeOut { get { return 0; } }

		// Methods

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			// The empty response writes nothing.
			try
			{
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{

				// Complete without reading.
				Parsed = Types.ParsedStatus.Complete;

			}
			catch (Exception ex)
			{
				Parsed = Types.ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// Request for function 31 that carries a sensor and a TBool.
	/// </summary>
	[Brimeto.Types.RequestAttribute]
	public class RemoveSensor_Request : Brimeto.Types.Devices.DeviceRequest< RemoveSensor_Request>
	{
		public const byte Id = 31;

		/// <summary>
		/// Defaults are sensor Vertical2 and a new TBool.
		/// </summary>
		public RemoveSensor_Request()
		{

			sensor = CcdSensor.Vertical2;
			remove = new Types.TBool();
		}

		/// <summary>
		/// Stores both arguments unchanged.
		/// </summary>
		public RemoveSensor_Request(
			CcdSensor sensor, 
			Types.TBool remove
		)
		{
			this.sensor = sensor;
			this.remove = remove;
		}

		// Property

		private CcdSensor sensor;
		public CcdSensor Sensor
		{
			get { return sensor; }
			set { sensor = value; }
		}

		private Types.TBool remove;
		/// <summary>
		/// TBool written after the sensor enum.
		/// </summary>
		public Types.TBool Remove
		{
			get { return remove; }
			set { remove = value; }
		}


		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override byte Func_Id { get { return 31; } }
		public override string Func_Name { get { return "RemoveSensor"; } }
		public override byte Func_InterfaceId { get { return 12; } }
		public override Types.TU16 DefaultTimeOut { get { return 0; } }

		// Methods

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{

				// Sensor enum first, then the TBool; ParseBinaryStream depends on this order.
				Devices.CalrivoSerializeRoot.WriteEnum<CcdSensor>(sensor, writer);
				remove.ToBinaryStream(writer);
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// The enum read comes first, mirroring the first write.
				sensor = (CcdSensor)Devices.CalrivoSerializeRoot.ReadEnum<CcdSensor>(reader);
				// The TBool is read last and replaces the current value.
				Types.Globals.UnPack(reader, out remove);

				// Complete once both fields were read.
				Parsed = Types.ParsedStatus.Complete;

			}
			catch (Exception ex)
			{
				Parsed = Types.ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// Response to RemoveSensor_Request (Id 31), with no payload.
	/// </summary>
	[Brimeto.Types.ResponseAttribute]
	public class RemoveSensor_Response : Brimeto.Types.Devices.DeviceResponse<RemoveSensor_Response>
	{
		public const byte Id = 31;

		public RemoveSensor_Response()
		{
		}


		// Property

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override byte Func_Id { get { return 31; } }
		public override string Func_Name { get { return "RemoveSensor"; } }
		public override byte Func_InterfaceId { get { return 12; } }
		public override Types.TU16 DefaultTimeOut { get { return 0; } }

		// Methods

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			// The empty response writes nothing.
			try
			{
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{

				// Complete without reading.
				Parsed = Types.ParsedStatus.Complete;

			}
			catch (Exception ex)
			{
				Parsed = Types.ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// Request for function 32, the highest number here, that carries a sensor and two TU16 values.
	/// </summary>
	[Brimeto.Types.RequestAttribute]
	public class StartReadCoarse_Request : Brimeto.Types.Devices.DeviceRequest< StartReadCoarse_Request>
	{
		public const byte Id = 32;

		/// <summary>
		/// Defaults are sensor Vertical2 and fresh TU16 values for row and periodTime.
		/// </summary>
		public StartReadCoarse_Request()
		{

			sensor = CcdSensor.Vertical2;
			row = new Types.TU16();
			periodTime = new Types.TU16();
		}

		/// <summary>
		/// Keeps the arguments in the order row, then periodTime, which is also the wire order.
		/// </summary>
		public StartReadCoarse_Request(
			CcdSensor sensor, 
			Types.TU16 row, 
			Types.TU16 periodTime
		)
		{
			this.sensor = sensor;
			this.row = row;
			this.periodTime = periodTime;
		}

		// Property

		private CcdSensor sensor;
		public CcdSensor Sensor
		{
			get { return sensor; }
			set { sensor = value; }
		}

		private Types.TU16 row;
		/// <summary>
		/// TU16 written directly after the sensor enum.
		/// </summary>
		public Types.TU16 Row
		{
			get { return row; }
			set { row = value; }
		}

		private Types.TU16 periodTime;
		/// <summary>
		/// TU16 written last.
		/// </summary>
		public Types.TU16 PeriodTime
		{
			get { return periodTime; }
			set { periodTime = value; }
		}


		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override byte Func_Id { get { return 32; } }
		public override string Func_Name { get { return "StartReadCoarse"; } }
		public override byte Func_InterfaceId { get { return 12; } }
		public override Types.TU16 DefaultTimeOut { get { return 0; } }

		// Methods

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{

				// Layout is the enum, then row, then periodTime. For example, row 5 and periodTime
				// 100 go out as the enum, then the TU16 encoding of 5, then that of 100.
				Devices.CalrivoSerializeRoot.WriteEnum<CcdSensor>(sensor, writer);
				row.ToBinaryStream(writer);
				periodTime.ToBinaryStream(writer);
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// The read order mirrors ToBinaryStream, starting with the enum.
				sensor = (CcdSensor)Devices.CalrivoSerializeRoot.ReadEnum<CcdSensor>(reader);
				// row and periodTime are both TU16, so swapping these two reads would raise no
				// error and would silently exchange the values, turning row 5 and periodTime 100
				// into 100 and 5.
				Types.Globals.UnPack(reader, out row);
				Types.Globals.UnPack(reader, out periodTime);

				// Complete after all three reads.
				Parsed = Types.ParsedStatus.Complete;

			}
			catch (Exception ex)
			{
				// A failure leaves any fields already read updated and marks Parsed as Failed.
				Parsed = Types.ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// Response to StartReadCoarse_Request (Id 32), with no payload.
	/// </summary>
	[Brimeto.Types.ResponseAttribute]
	public class StartReadCoarse_Response : Brimeto.Types.Devices.DeviceResponse<StartReadCoarse_Response>
	{
		public const byte Id = 32;

		public StartReadCoarse_Response()
		{
		}


		// Property

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override byte Func_Id { get { return 32; } }
		public override string Func_Name { get { return "StartReadCoarse"; } }
		public override byte Func_InterfaceId { get { return 12; } }
		public override Types.TU16 DefaultTimeOut { get { return 0; } }

		// Methods

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			// The empty response writes nothing.
			try
			{
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{

				// No fields, so parsing completes without consuming input.
				Parsed = Types.ParsedStatus.Complete;

			}
			catch (Exception ex)
			{
				Parsed = Types.ParsedStatus.Failed;
				throw;
			}
		}
	}
}
