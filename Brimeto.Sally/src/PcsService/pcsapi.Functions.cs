/*
 * Declares the request and response messages of interface 36 for function ids 1 to 5: starting and
 * stopping sensor output, fine-line calibration, and starting and stopping line output. Each
 * request keeps its fields private behind properties; ToBinaryStream writes them in a fixed
 * sequence and ParseBinaryStream reads them back in that same sequence, because the body carries
 * no tags or lengths. Every response has an empty body, so its parse consumes nothing and only
 * marks the message Complete. A request and its response repeat the same Id, Func_Id and
 * Func_Name, so renumbering or renaming a function means editing both classes together.
 */
using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;

using Brimeto.Sally.Pcs;
using Brimeto.Sally.AngleTest;

namespace Brimeto.Sally.PcsService
{
	/// <summary>
	/// Asks the service to begin streaming sensor output. Period and measureTime are sent as two
	/// unsigned 32-bit values, in that order.
	/// </summary>
	[Request]
	public class StartSensorOutput_Request : DeviceRequest<StartSensorOutput_Request>
	{
		/// <summary>
		/// The response shares this Id, so a request and its reply are matched by interface 36
		/// together with function 1.
		/// </summary>
		public const byte Id = 1;
		/// <summary>
		/// Written and read before measureTime; the order of these field declarations has no effect
		/// on the wire, only the order of statements in the two serialization methods.
		/// </summary>
		private TU32                                   period         ;
		private TU32                                   measureTime    ;

		public StartSensorOutput_Request()
		{
			// A default-built request sends zero for both values; the meaning of zero is decided
			// by the service.
			this.period      = new TU32(                  );
			this.measureTime = new TU32(                  );
		}

		/// <summary>
		/// Stores the given values unchanged with no range check, so period 100 and measureTime
		/// 5000 are what ToBinaryStream later writes.
		/// </summary>
		public StartSensorOutput_Request(TU32 period, TU32 measureTime)
		{
			this.period      = period;
			this.measureTime = measureTime;
 		}
		/// <summary>
		/// Setters replace the field outright, so a value set after construction is what the next
		/// ToBinaryStream call writes.
		/// </summary>
		public TU32                                           Period              { get { return                       period ;} set { period           = value;} }
		public TU32                                           MeasureTime         { get { return                       measureTime;} set { measureTime      = value;} }

		[DefaultValue(false)         ] public override bool IsInternal { get { return false; } }
		/// <summary>
		/// Returns the literal 1 instead of reading Id, so renumbering this function means editing
		/// the Id constant, this line and the matching lines in StartSensorOutput_Response.
		/// </summary>
		public override byte               Func_Id        { get { return 1                 ; } }
		public          override string     Func_Name              { get { return @"StartSensorOutput"  ; } }
		public          override byte       Func_InterfaceId       { get { return 36; } }
        /// <summary>
        /// A zero default timeout is returned by every request and response in this file; how zero
        /// is interpreted is left to the caller that reads it.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get
            {
				return (TU16)(ushort)0;
            }
        }

		/// <summary>
		/// Writes period and then measureTime through DeviceValueType.ToBinaryStream, so their byte
		/// form is decided there and must match what Globals.UnPack reads back.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{

			try
			{
                ((DeviceValueType)period     ).ToBinaryStream(writer);
                ((DeviceValueType)measureTime).ToBinaryStream(writer);
      
			}
			catch (Exception ex)
			{
				// throw without an operand rethrows the caught exception with its original stack
				// trace, so a failure in either field reaches the caller unchanged and no status
				// is recorded on the write path.
				throw ;
			}
		}


		/// <summary>
		/// count is not read here either; parsing stops after the two values whatever length the
		/// message claims.
		/// </summary>
		public override void ParseBinaryStream (BinaryReader reader, Int32 count)
		{

			try
			{		
			    // Reads period first to mirror the write order; with period 100 and measureTime
			    // 5000 written, swapping these two lines would leave period 5000 and measureTime
			    // 100 with no error, since both fields are the same type.
			    Globals.UnPack(reader, out period     );
			    // Runs only after period was unpacked; if the first UnPack throws, measureTime
			    // keeps whatever value it held before the call.
			    Globals.UnPack(reader, out measureTime);

			    Parsed = ParsedStatus.Complete;
			}
			catch (Exception ex)
			{
				// If the second UnPack throws, period already holds its newly read value, so
				// Failed does not mean the fields are untouched.
				Parsed = ParsedStatus.Failed ;
				throw ;
			}
		}
	}

	/// <summary>
	/// Acknowledgement without data: it writes no bytes and parses none.
	/// </summary>
	[Response]
	public class StartSensorOutput_Response : DeviceResponse<StartSensorOutput_Response>
	{
		public const byte Id = 1;
		/// <summary>
		/// No fields and nothing to initialize; every instance serializes to the same empty body.
		/// </summary>
		public StartSensorOutput_Response()
		{
		}
		[DefaultValue(false)         ] public override bool IsInternal { get { return false; } }
		/// <summary>
		/// Must match StartSensorOutput_Request.Func_Id and Func_Name exactly, otherwise this reply
		/// would report a different function from the request it answers.
		/// </summary>
		public override byte               Func_Id        { get { return 1                 ; } }
		public          override string     Func_Name              { get { return @"StartSensorOutput"  ; } }
		public          override byte       Func_InterfaceId       { get { return 36; } }
        public override TU16 DefaultTimeOut
        {
            get
            {
				return (TU16)(ushort)0;
            }
        }

		/// <summary>
		/// Nothing is written, so the message body is empty on the wire.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{

			try
			{
      
			}
			catch (Exception ex)
			{
				throw ;
			}
		}


		/// <summary>
		/// No bytes are consumed and parsing always succeeds, whatever stream is passed in.
		/// </summary>
		public override void ParseBinaryStream (BinaryReader reader, Int32 count)
		{

			try
			{		

			    Parsed = ParsedStatus.Complete;
			}
			catch (Exception ex)
			{
				Parsed = ParsedStatus.Failed ;
				throw ;
			}
		}
	}

	/// <summary>
	/// Stops the sensor output started with function 1. The request carries no fields.
	/// </summary>
	[Request]
	public class StopSensorOutput_Request : DeviceRequest<StopSensorOutput_Request>
	{
		/// <summary>
		/// Id 2 is shared with StopSensorOutput_Response.
		/// </summary>
		public const byte Id = 2;
		public StopSensorOutput_Request()
		{
		}
		[DefaultValue(false)         ] public override bool IsInternal { get { return false; } }
		public override byte               Func_Id        { get { return 2                 ; } }
		public          override string     Func_Name              { get { return @"StopSensorOutput"  ; } }
		public          override byte       Func_InterfaceId       { get { return 36; } }
        public override TU16 DefaultTimeOut
        {
            get
            {
				return (TU16)(ushort)0;
            }
        }

		/// <summary>
		/// The empty try writes nothing; if a field is ever added to this request,
		/// ParseBinaryStream below must read it at the same position.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{

			try
			{
      
			}
			catch (Exception ex)
			{
				throw ;
			}
		}


		public override void ParseBinaryStream (BinaryReader reader, Int32 count)
		{

			try
			{		

			    Parsed = ParsedStatus.Complete;
			}
			catch (Exception ex)
			{
				Parsed = ParsedStatus.Failed ;
				throw ;
			}
		}
	}

	/// <summary>
	/// Empty acknowledgement for function 2, built like StartSensorOutput_Response: no bytes
	/// written, none read, parse marked Complete.
	/// </summary>
	[Response]
	public class StopSensorOutput_Response : DeviceResponse<StopSensorOutput_Response>
	{
		public const byte Id = 2;
		public StopSensorOutput_Response()
		{
		}
		[DefaultValue(false)         ] public override bool IsInternal { get { return false; } }
		public override byte               Func_Id        { get { return 2                 ; } }
		public          override string     Func_Name              { get { return @"StopSensorOutput"  ; } }
		public          override byte       Func_InterfaceId       { get { return 36; } }
        public override TU16 DefaultTimeOut
        {
            get
            {
				return (TU16)(ushort)0;
            }
        }

		public override void ToBinaryStream(BinaryWriter writer)
		{

			try
			{
      
			}
			catch (Exception ex)
			{
				throw ;
			}
		}


		/// <summary>
		/// The reader is never touched, so any bytes after this message stay in the stream for the
		/// next read.
		/// </summary>
		public override void ParseBinaryStream (BinaryReader reader, Int32 count)
		{

			try
			{		

			    Parsed = ParsedStatus.Complete;
			}
			catch (Exception ex)
			{
				Parsed = ParsedStatus.Failed ;
				throw ;
			}
		}
	}

	/// <summary>
	/// Runs fine-line calibration on one sensor over the rows from startRow to endRow. The range
	/// itself is not checked on this side.
	/// </summary>
	[Request]
	public class FineLineCalibration_Request : DeviceRequest<FineLineCalibration_Request>
	{
		public const byte Id = 3;
		/// <summary>
		/// Serialized through WriteEnum and ReadEnum rather than as a DeviceValueType, unlike
		/// startRow and endRow.
		/// </summary>
		private CcdSensor                              sensor         ;
		private TU16                                   startRow       ;
		private TU16                                   endRow         ;

		public FineLineCalibration_Request()
		{
			// Same Vertical2 default as CheckFineLineResult_Event, so a request built without
			// arguments still names a real sensor.
			this.sensor      = CcdSensor.Vertical2;
			this.startRow    = new TU16(                  );
			this.endRow      = new TU16(                  );
		}

		/// <summary>
		/// Passing Vertical2, 10 and 20 stores them unchanged, and ToBinaryStream later writes the
		/// enum, 10 and 20 in that order.
		/// </summary>
		public FineLineCalibration_Request(CcdSensor sensor, TU16 startRow, TU16 endRow)
		{
			this.sensor      = sensor;
			this.startRow    = startRow;
			this.endRow      = endRow;
 		}
		public CcdSensor                                      Sensor              { get { return                       sensor ;} set { sensor           = value;} }
		public TU16                                           StartRow            { get { return                       startRow;} set { startRow        = value;} }
		public TU16                                           EndRow              { get { return                       endRow ;} set { endRow           = value;} }

		[DefaultValue(false)         ] public override bool IsInternal { get { return false; } }
		public override byte               Func_Id        { get { return 3                 ; } }
		public          override string     Func_Name              { get { return @"FineLineCalibration"  ; } }
		public          override byte       Func_InterfaceId       { get { return 36; } }
        public override TU16 DefaultTimeOut
        {
            get
            {
				return (TU16)(ushort)0;
            }
        }

		public override void ToBinaryStream(BinaryWriter writer)
		{

			try
			{
                // Wire layout is the sensor enum, then startRow and then endRow; ParseBinaryStream
                // must read them back in that order.
                CalrivoSerializeRoot.WriteEnum<CcdSensor>(sensor, writer);
                ((DeviceValueType)startRow ).ToBinaryStream(writer);
                ((DeviceValueType)endRow   ).ToBinaryStream(writer);
      
			}
			catch (Exception ex)
			{
				// Rethrows without touching Parsed; only the parse path records a status.
				throw ;
			}
		}


		public override void ParseBinaryStream (BinaryReader reader, Int32 count)
		{

			try
			{		
			    // The enum value is cast without a range check, so a byte that matches no
			    // CcdSensor member still ends up stored.
			    sensor   =    (CcdSensor )CalrivoSerializeRoot.ReadEnum<CcdSensor >(reader );
			    // startRow must be read before endRow; both are TU16, so a swap would pass
			    // silently with 10 and 20 exchanged in the example above.
			    Globals.UnPack(reader, out startRow   );
			    Globals.UnPack(reader, out endRow     );

			    Parsed = ParsedStatus.Complete;
			}
			catch (Exception ex)
			{
				Parsed = ParsedStatus.Failed ;
				throw ;
			}
		}
	}

	/// <summary>
	/// Only confirms that the request was received; the calibration result arrives separately as
	/// CheckFineLineResult_Event.
	/// </summary>
	[Response]
	public class FineLineCalibration_Response : DeviceResponse<FineLineCalibration_Response>
	{
		public const byte Id = 3;
		public FineLineCalibration_Response()
		{
		}
		[DefaultValue(false)         ] public override bool IsInternal { get { return false; } }
		public override byte               Func_Id        { get { return 3                 ; } }
		public          override string     Func_Name              { get { return @"FineLineCalibration"  ; } }
		public          override byte       Func_InterfaceId       { get { return 36; } }
        public override TU16 DefaultTimeOut
        {
            get
            {
				return (TU16)(ushort)0;
            }
        }

		public override void ToBinaryStream(BinaryWriter writer)
		{

			try
			{
      
			}
			catch (Exception ex)
			{
				throw ;
			}
		}


		public override void ParseBinaryStream (BinaryReader reader, Int32 count)
		{

			try
			{		

			    Parsed = ParsedStatus.Complete;
			}
			catch (Exception ex)
			{
				Parsed = ParsedStatus.Failed ;
				throw ;
			}
		}
	}

	/// <summary>
	/// Streams a single row from one sensor at the given period. The row is 16 bits and the period
	/// 32 bits, the same width as in StartSensorOutput_Request.
	/// </summary>
	[Request]
	public class StartLineOutput_Request : DeviceRequest<StartLineOutput_Request>
	{
		public const byte Id = 4;
		private CcdSensor                              sensor         ;
		private TU16                                   row            ;
		/// <summary>
		/// period is 32 bits while row is 16, so the write and read sequences below must keep
		/// sensor, row, period in this order or every later field would be read at the wrong
		/// offset.
		/// </summary>
		private TU32                                   period         ;

		public StartLineOutput_Request()
		{
			// Same Vertical2 default as FineLineCalibration_Request, so a request sent without
			// setting Sensor targets that sensor.
			this.sensor      = CcdSensor.Vertical2;
			this.row         = new TU16(                  );
			this.period      = new TU32(                  );
		}

		public StartLineOutput_Request(CcdSensor sensor, TU16 row, TU32 period)
		{
			this.sensor      = sensor;
			this.row         = row;
			this.period      = period;
 		}
		public CcdSensor                                      Sensor              { get { return                       sensor ;} set { sensor           = value;} }
		public TU16                                           Row                 { get { return                       row    ;} set { row              = value;} }
		public TU32                                           Period              { get { return                       period ;} set { period           = value;} }

		[DefaultValue(false)         ] public override bool IsInternal { get { return false; } }
		public override byte               Func_Id        { get { return 4                 ; } }
		public          override string     Func_Name              { get { return @"StartLineOutput"  ; } }
		public          override byte       Func_InterfaceId       { get { return 36; } }
        public override TU16 DefaultTimeOut
        {
            get
            {
				return (TU16)(ushort)0;
            }
        }

		public override void ToBinaryStream(BinaryWriter writer)
		{

			try
			{
                // Same enum-first layout as FineLineCalibration_Request, but the second field is a
                // single row and the third a 32-bit period instead of an end row.
                CalrivoSerializeRoot.WriteEnum<CcdSensor>(sensor, writer);
                ((DeviceValueType)row      ).ToBinaryStream(writer);
                ((DeviceValueType)period   ).ToBinaryStream(writer);
      
			}
			catch (Exception ex)
			{
				throw ;
			}
		}


		public override void ParseBinaryStream (BinaryReader reader, Int32 count)
		{

			try
			{		
			    // After the enum, row is read as 16 bits and period as 32; reading period first
			    // would consume row plus the first half of period.
			    sensor   =    (CcdSensor )CalrivoSerializeRoot.ReadEnum<CcdSensor >(reader );
			    Globals.UnPack(reader, out row        );
			    Globals.UnPack(reader, out period     );

			    Parsed = ParsedStatus.Complete;
			}
			catch (Exception ex)
			{
				Parsed = ParsedStatus.Failed ;
				throw ;
			}
		}
	}

	/// <summary>
	/// Empty acknowledgement for function 4 with the same Id, Func_Id and Func_Name as
	/// StartLineOutput_Request; it carries no row or period back.
	/// </summary>
	[Response]
	public class StartLineOutput_Response : DeviceResponse<StartLineOutput_Response>
	{
		public const byte Id = 4;
		public StartLineOutput_Response()
		{
		}
		[DefaultValue(false)         ] public override bool IsInternal { get { return false; } }
		public override byte               Func_Id        { get { return 4                 ; } }
		public          override string     Func_Name              { get { return @"StartLineOutput"  ; } }
		public          override byte       Func_InterfaceId       { get { return 36; } }
        public override TU16 DefaultTimeOut
        {
            get
            {
				return (TU16)(ushort)0;
            }
        }

		public override void ToBinaryStream(BinaryWriter writer)
		{

			try
			{
      
			}
			catch (Exception ex)
			{
				throw ;
			}
		}


		public override void ParseBinaryStream (BinaryReader reader, Int32 count)
		{

			try
			{		

			    Parsed = ParsedStatus.Complete;
			}
			catch (Exception ex)
			{
				Parsed = ParsedStatus.Failed ;
				throw ;
			}
		}
	}

	/// <summary>
	/// Ends the line output started with function 4. Like the other stop messages it has no body.
	/// </summary>
	[Request]
	public class StopLineOutput_Request : DeviceRequest<StopLineOutput_Request>
	{
		/// <summary>
		/// Function 5 pairs with function 4 the way 2 pairs with 1: the start request carries
		/// fields and the stop request carries none.
		/// </summary>
		public const byte Id = 5;
		public StopLineOutput_Request()
		{
		}
		[DefaultValue(false)         ] public override bool IsInternal { get { return false; } }
		public override byte               Func_Id        { get { return 5                 ; } }
		public          override string     Func_Name              { get { return @"StopLineOutput"  ; } }
		public          override byte       Func_InterfaceId       { get { return 36; } }
        public override TU16 DefaultTimeOut
        {
            get
            {
				return (TU16)(ushort)0;
            }
        }

		public override void ToBinaryStream(BinaryWriter writer)
		{

			try
			{
      
			}
			catch (Exception ex)
			{
				throw ;
			}
		}


		public override void ParseBinaryStream (BinaryReader reader, Int32 count)
		{

			try
			{		

			    Parsed = ParsedStatus.Complete;
			}
			catch (Exception ex)
			{
				Parsed = ParsedStatus.Failed ;
				throw ;
			}
		}
	}

	/// <summary>
	/// Acknowledges StopLineOutput_Request with an empty body; as with the other responses in this
	/// file, parsing it only sets Parsed to Complete.
	/// </summary>
	[Response]
	public class StopLineOutput_Response : DeviceResponse<StopLineOutput_Response>
	{
		public const byte Id = 5;
		public StopLineOutput_Response()
		{
		}
		[DefaultValue(false)         ] public override bool IsInternal { get { return false; } }
		public override byte               Func_Id        { get { return 5                 ; } }
		public          override string     Func_Name              { get { return @"StopLineOutput"  ; } }
		public          override byte       Func_InterfaceId       { get { return 36; } }
        public override TU16 DefaultTimeOut
        {
            get
            {
				return (TU16)(ushort)0;
            }
        }

		public override void ToBinaryStream(BinaryWriter writer)
		{

			try
			{
      
			}
			catch (Exception ex)
			{
				throw ;
			}
		}


		public override void ParseBinaryStream (BinaryReader reader, Int32 count)
		{

			try
			{		

			    // Marked Complete without touching the reader, so it succeeds even on an exhausted
			    // stream or a null reader.
			    Parsed = ParsedStatus.Complete;
			}
			catch (Exception ex)
			{
				Parsed = ParsedStatus.Failed ;
				throw ;
			}
		}
	}
}
