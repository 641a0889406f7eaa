/*
 * Defines request and response message pairs for a set of device functions. Each pair shares a
 * function number and name, and every message here reports interface number 12, a zero default
 * timeout and IsInternal false. Requests hold their arguments as fields and responses hold their
 * results. ToBinaryStream writes those fields in a fixed order, and ParseBinaryStream reads them
 * back in the same order, setting Parsed to Complete on success or to Failed before rethrowing.
 * Messages without fields write nothing and read nothing, and parsing only marks them complete.
 */
using System;
using Brimeto.Types.Devices;
using Brimeto.Types;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Brimeto.Sally.AngleTest
{
	/// <summary>
	/// SetRow request with two arguments, a CCD sensor selector and a 16-bit line number. On the
	/// stream the sensor enum comes first and the line number second, and both methods below depend
	/// on that order.
	/// </summary>
	[Request]
	[SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
	public class SetRow_Request : DeviceRequest<SetRow_Request>
	{
		/// <summary>
		/// The default constructor gives every field a value (sensor Vertical2 and a fresh TU16),
		/// so an instance created only to be parsed is usable even if parsing stops early.
		/// </summary>
		public SetRow_Request()
		{
			sensor = CcdSensor.Vertical2;
			lineNo = new Brimeto.Types.TU16();
		}

		/// <summary>
		/// Stores both arguments as given. Nothing checks the line number's range or the sensor
		/// value here.
		/// </summary>
		public SetRow_Request(CcdSensor sensor, Brimeto.Types.TU16 lineNo)
		{
			this.sensor = sensor;
			this.lineNo = lineNo;
		}

		/// <summary>
		/// Function number as a constant. It is a separate literal from the one Func_Id returns, so
		/// changing one without the other makes them disagree.
		/// </summary>
		public const byte Id = 9;

		private CcdSensor sensor;

		public CcdSensor Sensor
		{
			get
			{
				return sensor;
			}
			set
			{
				sensor = value;
			}
		}

		private Brimeto.Types.TU16 lineNo;

		public Brimeto.Types.TU16 LineNo
		{
			get
			{
				return lineNo;
			}
			set
			{
				lineNo = value;
			}
		}

		/// <summary>
		/// The DefaultValue attribute states false, matching what the getter returns.
		/// </summary>
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Returns the same number as the Id constant above. The SetRow response returns it too.
		/// </summary>
		public override  byte Func_Id
		{
			get
			{
				return 9;
			}
		}

		public override  string Func_Name
		{
			get
			{
				return "SetRow";
			}
		}

		/// <summary>
		/// Every message in this file returns 12 here, whatever its function number.
		/// </summary>
		public override  byte Func_InterfaceId
		{
			get
			{
				return 12;
			}
		}

		/// <summary>
		/// Zero is returned as the default timeout, the same as for every other message in this
		/// file.
		/// </summary>
		public override Brimeto.Types.TU16 DefaultTimeOut
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Writes the sensor through CalrivoSerializeRoot's enum writer, then lets the TU16
		/// serialize itself. Swapping these two lines changes the stream layout and breaks any
		/// reader that follows ParseBinaryStream's order.
		/// </summary>
		public override  void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				CalrivoSerializeRoot.WriteEnum<CcdSensor>(sensor, writer);
				lineNo.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				// Rethrows the caught exception unchanged with its original stack trace, so a
				// write failure reaches the caller exactly as raised.
				throw;
			}
		}

		/// <summary>
		/// Must read fields in exactly the order ToBinaryStream writes them: sensor, then line
		/// number.
		/// </summary>
		public override  void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// The value from ReadEnum is cast to CcdSensor. An enum cast in C# does not check
				// that the number is a declared member.
				sensor = (CcdSensor)CalrivoSerializeRoot.ReadEnum<CcdSensor>(reader);
				// UnPack assigns lineNo through the out parameter, replacing the instance the
				// default constructor created.
				Globals.UnPack<Brimeto.Types.TU16>(reader, out lineNo);                
				// Reached only when both reads succeeded. An exception from either read skips this
				// line and goes to the catch block.
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// Recorded before the rethrow so the object itself shows the parse did not finish.
				// If the line number read fails, sensor already holds the newly read value.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// SetRow response. It has no fields, so its stream body is empty; it shares function number 9
	/// and the name SetRow with its request.
	/// </summary>
	[Response]
	[SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
	public class SetRow_Response : DeviceResponse<SetRow_Response>
	{
		public SetRow_Response()
		{
		}


		public const byte Id = 9;

		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override  byte Func_Id
		{
			get
			{
				return 9;
			}
		}

		public override  string Func_Name
		{
			get
			{
				return "SetRow";
			}
		}

		public override  byte Func_InterfaceId
		{
			get
			{
				return 12;
			}
		}
		public override Brimeto.Types.TU16 DefaultTimeOut
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// Returns at once without touching the writer, so the serialized response body is zero
		/// bytes long.
		/// </summary>
		public override  void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				return ;
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Reads nothing from the reader and marks the response complete, since there are no fields
		/// to fill.
		/// </summary>
		public override  void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// SetPeakThreshold request carrying one 8-bit value, which is the whole stream body.
	/// </summary>
	[Request]
	[SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
	public class SetPeakThreshold_Request : DeviceRequest<SetPeakThreshold_Request>
	{
		/// <summary>
		/// Starts with a fresh TU8 so Value holds something before any parse or assignment.
		/// </summary>
		public SetPeakThreshold_Request()
		{
			value = new Brimeto.Types.TU8();
		}

		/// <summary>
		/// The parameter shadows the field, so the assignment must go through this.value.
		/// </summary>
		public SetPeakThreshold_Request(Brimeto.Types.TU8 value)
		{
			this.value = value;
		}

		/// <summary>
		/// Function number 10, repeated as a literal in Func_Id and in the response class.
		/// </summary>
		public const byte Id = 10;

		private Brimeto.Types.TU8 value;

		public Brimeto.Types.TU8 Value
		{
			get
			{
				// Inside a getter, value has no implicit meaning, so this returns the field.
				return value;
			}
			set
			{
				// In a setter, value is the incoming argument, so this. is needed to reach the
				// field; without it the field would never change.
				this.value = value;
			}
		}

		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override  byte Func_Id
		{
			get
			{
				return 10;
			}
		}

		public override  string Func_Name
		{
			get
			{
				return "SetPeakThreshold";
			}
		}

		public override  byte Func_InterfaceId
		{
			get
			{
				return 12;
			}
		}

		public override Brimeto.Types.TU16 DefaultTimeOut
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Writes the single TU8 with its own serializer. No enum or other field comes before it.
		/// </summary>
		public override  void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				value.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override  void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// Replaces the field through the out parameter, then marks completion only if the
				// read did not throw.
				Globals.UnPack<Brimeto.Types.TU8>(reader, out value);                
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// On failure value keeps whatever it held before, because the out assignment
				// happens only on a successful return.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// SetPeakThreshold response with an empty body. Function number and name match the request.
	/// </summary>
	[Response]
	[SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
	public class SetPeakThreshold_Response : DeviceResponse<SetPeakThreshold_Response>
	{
		public SetPeakThreshold_Response()
		{
		}


		public const byte Id = 10;

		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override  byte Func_Id
		{
			get
			{
				return 10;
			}
		}

		public override  string Func_Name
		{
			get
			{
				return "SetPeakThreshold";
			}
		}

		public override  byte Func_InterfaceId
		{
			get
			{
				return 12;
			}
		}
		public override Brimeto.Types.TU16 DefaultTimeOut
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// Writes nothing, since the response carries no data.
		/// </summary>
		public override  void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				return ;
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Consumes no bytes and reports a complete parse.
		/// </summary>
		public override  void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// ReadAngle request whose only argument is the CCD sensor to read, written as one enum value.
	/// </summary>
	[Request]
	[SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
	public class ReadAngle_Request : DeviceRequest<ReadAngle_Request>
	{
		/// <summary>
		/// Defaults the sensor to Vertical2, as the other sensor-carrying messages in this file do.
		/// </summary>
		public ReadAngle_Request()
		{
			sensor = CcdSensor.Vertical2;
		}

		public ReadAngle_Request(CcdSensor sensor)
		{
			this.sensor = sensor;
		}

		/// <summary>
		/// Function number 20, shared with ReadAngle_Response.
		/// </summary>
		public const byte Id = 20;

		private CcdSensor sensor;

		public CcdSensor Sensor
		{
			get
			{
				return sensor;
			}
			set
			{
				sensor = value;
			}
		}

		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override  byte Func_Id
		{
			get
			{
				return 20;
			}
		}

		public override  string Func_Name
		{
			get
			{
				return "ReadAngle";
			}
		}

		public override  byte Func_InterfaceId
		{
			get
			{
				return 12;
			}
		}

		public override Brimeto.Types.TU16 DefaultTimeOut
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Serializes only the sensor enum through CalrivoSerializeRoot.
		/// </summary>
		public override  void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				CalrivoSerializeRoot.WriteEnum<CcdSensor>(sensor, writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override  void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// Reads the sensor back with the matching enum reader and casts it. A value
				// outside the declared members is stored unchecked.
				sensor = (CcdSensor)CalrivoSerializeRoot.ReadEnum<CcdSensor>(reader);                
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// ReadAngle response with four result fields, one TD64 and three TU32s. They are written and
	/// read in the order gonAngle, u32Angle, coarse, fine, and that order is the layout of the
	/// response body.
	/// </summary>
	[Response]
	[SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
	public class ReadAngle_Response : DeviceResponse<ReadAngle_Response>
	{
		/// <summary>
		/// Creates a fresh instance of each of the four fields so a response object is fully
		/// populated before parsing.
		/// </summary>
		public ReadAngle_Response()
		{
			gonAngle = new Brimeto.Types.TD64();
			u32Angle = new Brimeto.Types.TU32();
			coarse = new Brimeto.Types.TU32();
			fine = new Brimeto.Types.TU32();
		}

		/// <summary>
		/// Stores the four results as given, with no link or consistency check between them.
		/// </summary>
		public ReadAngle_Response(Brimeto.Types.TD64 gonAngle, Brimeto.Types.TU32 u32Angle, Brimeto.Types.TU32 coarse, Brimeto.Types.TU32 fine)
		{
			this.gonAngle = gonAngle;
			this.u32Angle = u32Angle;
			this.coarse = coarse;
			this.fine = fine;
		}

		public const byte Id = 20;

		/// <summary>
		/// Angle held as TD64. It is the first field on the stream.
		/// </summary>
		private Brimeto.Types.TD64 gonAngle;

		public Brimeto.Types.TD64 GonAngle
		{
			get
			{
				return gonAngle;
			}
			set
			{
				gonAngle = value;
			}
		}

		/// <summary>
		/// Second field on the stream, a 32-bit angle value read right after the TD64.
		/// </summary>
		private Brimeto.Types.TU32 u32Angle;

		public Brimeto.Types.TU32 U32Angle
		{
			get
			{
				return u32Angle;
			}
			set
			{
				u32Angle = value;
			}
		}

		/// <summary>
		/// Third field, read after u32Angle.
		/// </summary>
		private Brimeto.Types.TU32 coarse;

		public Brimeto.Types.TU32 Coarse
		{
			get
			{
				return coarse;
			}
			set
			{
				coarse = value;
			}
		}

		/// <summary>
		/// Fourth and last field on the stream.
		/// </summary>
		private Brimeto.Types.TU32 fine;

		public Brimeto.Types.TU32 Fine
		{
			get
			{
				return fine;
			}
			set
			{
				fine = value;
			}
		}

		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override  byte Func_Id
		{
			get
			{
				return 20;
			}
		}

		public override  string Func_Name
		{
			get
			{
				return "ReadAngle";
			}
		}

		public override  byte Func_InterfaceId
		{
			get
			{
				return 12;
			}
		}
		public override Brimeto.Types.TU16 DefaultTimeOut
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// Each field writes itself in declaration order. Inserting a new field anywhere but the
		/// end moves every later field in the layout.
		/// </summary>
		public override  void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				gonAngle.ToBinaryStream(writer);
				u32Angle.ToBinaryStream(writer);
				coarse.ToBinaryStream(writer);
				fine.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Reads the four fields in the write order. If one read throws, the fields before it
		/// already hold new values and the rest keep their old ones.
		/// </summary>
		public override  void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack<Brimeto.Types.TD64>(reader, out gonAngle);
				Globals.UnPack<Brimeto.Types.TU32>(reader, out u32Angle);
				Globals.UnPack<Brimeto.Types.TU32>(reader, out coarse);
				Globals.UnPack<Brimeto.Types.TU32>(reader, out fine);                
				// Completion is recorded only after all four reads succeed.
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// Marks the response Failed before the exception leaves, so a half-filled object
				// can be told apart from a finished one.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// StartFineAngle request carrying the angle axis to start on, as one enum value.
	/// </summary>
	[Request]
	[SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
	public class StartFineAngle_Request : DeviceRequest<StartFineAngle_Request>
	{
		public StartFineAngle_Request()
		{
			// default(AngleAxis) is the enum's zero value, whether or not AngleAxis declares a
			// member with value zero.
			axis = default(AngleAxis);
		}

		public StartFineAngle_Request(AngleAxis axis)
		{
			this.axis = axis;
		}

		/// <summary>
		/// Function number 21, shared with StartFineAngle_Response.
		/// </summary>
		public const byte Id = 21;

		private AngleAxis axis;

		public AngleAxis Axis
		{
			get
			{
				return axis;
			}
			set
			{
				axis = value;
			}
		}

		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override  byte Func_Id
		{
			get
			{
				return 21;
			}
		}

		public override  string Func_Name
		{
			get
			{
				return "StartFineAngle";
			}
		}

		public override  byte Func_InterfaceId
		{
			get
			{
				return 12;
			}
		}

		public override Brimeto.Types.TU16 DefaultTimeOut
		{
			get
			{
				return 0;
			}
		}

		public override  void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				// Writes the axis through the same enum writer used for sensors elsewhere in this
				// file.
				CalrivoSerializeRoot.WriteEnum<AngleAxis>(axis, writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override  void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// Casts the read value to AngleAxis without checking that it is a defined member.
				axis = (AngleAxis)CalrivoSerializeRoot.ReadEnum<AngleAxis>(reader);                
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// StartFineAngle response with an empty body.
	/// </summary>
	[Response]
	[SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
	public class StartFineAngle_Response : DeviceResponse<StartFineAngle_Response>
	{
		public StartFineAngle_Response()
		{
		}


		public const byte Id = 21;

		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override  byte Func_Id
		{
			get
			{
				return 21;
			}
		}

		public override  string Func_Name
		{
			get
			{
				return "StartFineAngle";
			}
		}

		public override  byte Func_InterfaceId
		{
			get
			{
				return 12;
			}
		}
		public override Brimeto.Types.TU16 DefaultTimeOut
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// Nothing is written for this response.
		/// </summary>
		public override  void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				return ;
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Marks completion without reading.
		/// </summary>
		public override  void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// StopFineAngle request with no arguments. Its stream body is empty.
	/// </summary>
	[Request]
	[SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
	public class StopFineAngle_Request : DeviceRequest<StopFineAngle_Request>
	{
		/// <summary>
		/// Nothing to initialize, since the class holds no fields of its own.
		/// </summary>
		public StopFineAngle_Request()
		{
		}


		public const byte Id = 22;

		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override  byte Func_Id
		{
			get
			{
				return 22;
			}
		}

		public override  string Func_Name
		{
			get
			{
				return "StopFineAngle";
			}
		}

		public override  byte Func_InterfaceId
		{
			get
			{
				return 12;
			}
		}

		public override Brimeto.Types.TU16 DefaultTimeOut
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Writes no bytes for this request.
		/// </summary>
		public override  void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				return ;
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Accepts any reader and marks the request parsed without consuming data.
		/// </summary>
		public override  void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// StopFineAngle response with an empty body, sharing function number 22 with the request.
	/// </summary>
	[Response]
	[SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
	public class StopFineAngle_Response : DeviceResponse<StopFineAngle_Response>
	{
		public StopFineAngle_Response()
		{
		}


		public const byte Id = 22;

		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override  byte Func_Id
		{
			get
			{
				return 22;
			}
		}

		public override  string Func_Name
		{
			get
			{
				return "StopFineAngle";
			}
		}

		public override  byte Func_InterfaceId
		{
			get
			{
				return 12;
			}
		}
		public override Brimeto.Types.TU16 DefaultTimeOut
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// Nothing to serialize.
		/// </summary>
		public override  void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				return ;
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Marks completion immediately.
		/// </summary>
		public override  void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// StartCoarseAngle request carrying one axis enum, laid out the same way as StartFineAngle but
	/// under function number 24.
	/// </summary>
	[Request]
	[SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
	public class StartCoarseAngle_Request : DeviceRequest<StartCoarseAngle_Request>
	{
		public StartCoarseAngle_Request()
		{
			// Zero value of AngleAxis, as in StartFineAngle_Request.
			axis = default(AngleAxis);
		}

		public StartCoarseAngle_Request(AngleAxis axis)
		{
			this.axis = axis;
		}

		public const byte Id = 24;

		private AngleAxis axis;

		public AngleAxis Axis
		{
			get
			{
				return axis;
			}
			set
			{
				axis = value;
			}
		}

		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override  byte Func_Id
		{
			get
			{
				return 24;
			}
		}

		public override  string Func_Name
		{
			get
			{
				return "StartCoarseAngle";
			}
		}

		public override  byte Func_InterfaceId
		{
			get
			{
				return 12;
			}
		}

		public override Brimeto.Types.TU16 DefaultTimeOut
		{
			get
			{
				return 0;
			}
		}

		public override  void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				// Writes the axis enum as the only field.
				CalrivoSerializeRoot.WriteEnum<AngleAxis>(axis, writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override  void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// Reads the axis back and casts it without range checks, then marks completion.
				axis = (AngleAxis)CalrivoSerializeRoot.ReadEnum<AngleAxis>(reader);                
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// StartCoarseAngle response with no fields.
	/// </summary>
	[Response]
	[SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
	public class StartCoarseAngle_Response : DeviceResponse<StartCoarseAngle_Response>
	{
		public StartCoarseAngle_Response()
		{
		}


		public const byte Id = 24;

		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override  byte Func_Id
		{
			get
			{
				return 24;
			}
		}

		public override  string Func_Name
		{
			get
			{
				return "StartCoarseAngle";
			}
		}

		public override  byte Func_InterfaceId
		{
			get
			{
				return 12;
			}
		}
		public override Brimeto.Types.TU16 DefaultTimeOut
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// The response body is empty, so nothing is written.
		/// </summary>
		public override  void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				return ;
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Marks completion without reading.
		/// </summary>
		public override  void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// StopCoarseAngle request without arguments, function number 25.
	/// </summary>
	[Request]
	[SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
	public class StopCoarseAngle_Request : DeviceRequest<StopCoarseAngle_Request>
	{
		public StopCoarseAngle_Request()
		{
		}


		public const byte Id = 25;

		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override  byte Func_Id
		{
			get
			{
				return 25;
			}
		}

		public override  string Func_Name
		{
			get
			{
				return "StopCoarseAngle";
			}
		}

		public override  byte Func_InterfaceId
		{
			get
			{
				return 12;
			}
		}

		public override Brimeto.Types.TU16 DefaultTimeOut
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Writes nothing.
		/// </summary>
		public override  void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				return ;
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Marks completion with no reads.
		/// </summary>
		public override  void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// StopCoarseAngle response, empty like its request.
	/// </summary>
	[Response]
	[SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
	public class StopCoarseAngle_Response : DeviceResponse<StopCoarseAngle_Response>
	{
		public StopCoarseAngle_Response()
		{
		}


		public const byte Id = 25;

		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override  byte Func_Id
		{
			get
			{
				return 25;
			}
		}

		public override  string Func_Name
		{
			get
			{
				return "StopCoarseAngle";
			}
		}

		public override  byte Func_InterfaceId
		{
			get
			{
				return 12;
			}
		}
		public override Brimeto.Types.TU16 DefaultTimeOut
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// No payload to write.
		/// </summary>
		public override  void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				return ;
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Marks completion with no reads.
		/// </summary>
		public override  void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// TestSensors request carrying the sensor to test as one enum value.
	/// </summary>
	[Request]
	[SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
	public class TestSensors_Request : DeviceRequest<TestSensors_Request>
	{
		public TestSensors_Request()
		{
			// Vertical2 is the default sensor, as in the other sensor-carrying requests here.
			sensor = CcdSensor.Vertical2;
		}

		public TestSensors_Request(CcdSensor sensor)
		{
			this.sensor = sensor;
		}

		/// <summary>
		/// Function number 26, shared with TestSensors_Response.
		/// </summary>
		public const byte Id = 26;

		private CcdSensor sensor;

		public CcdSensor Sensor
		{
			get
			{
				return sensor;
			}
			set
			{
				sensor = value;
			}
		}

		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override  byte Func_Id
		{
			get
			{
				return 26;
			}
		}

		public override  string Func_Name
		{
			get
			{
				return "TestSensors";
			}
		}

		public override  byte Func_InterfaceId
		{
			get
			{
				return 12;
			}
		}

		public override Brimeto.Types.TU16 DefaultTimeOut
		{
			get
			{
				return 0;
			}
		}

		public override  void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				// The sensor enum is the whole request body.
				CalrivoSerializeRoot.WriteEnum<CcdSensor>(sensor, writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override  void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// Reads and casts the sensor, then marks completion.
				sensor = (CcdSensor)CalrivoSerializeRoot.ReadEnum<CcdSensor>(reader);                
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// TestSensors response holding a sensor enum followed by a TBool result. The enum is written
	/// and read first.
	/// </summary>
	[Response]
	[SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
	public class TestSensors_Response : DeviceResponse<TestSensors_Response>
	{
		/// <summary>
		/// Defaults to Vertical2 and a fresh TBool, so both fields hold values before parsing.
		/// </summary>
		public TestSensors_Response()
		{
			sensor = CcdSensor.Vertical2;
			ok = new Brimeto.Types.TBool();
		}

		/// <summary>
		/// Stores the sensor and result as passed, without relating them to any request.
		/// </summary>
		public TestSensors_Response(CcdSensor sensor, Brimeto.Types.TBool ok)
		{
			this.sensor = sensor;
			this.ok = ok;
		}

		public const byte Id = 26;

		private CcdSensor sensor;

		public CcdSensor Sensor
		{
			get
			{
				return sensor;
			}
			set
			{
				sensor = value;
			}
		}

		/// <summary>
		/// Boolean result field, the second and last item on the stream.
		/// </summary>
		private Brimeto.Types.TBool ok;

		public Brimeto.Types.TBool Ok
		{
			get
			{
				return ok;
			}
			set
			{
				ok = value;
			}
		}

		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override  byte Func_Id
		{
			get
			{
				return 26;
			}
		}

		public override  string Func_Name
		{
			get
			{
				return "TestSensors";
			}
		}

		public override  byte Func_InterfaceId
		{
			get
			{
				return 12;
			}
		}
		public override Brimeto.Types.TU16 DefaultTimeOut
		{
			get
			{
				return 0;
			}
		}
		public override  void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				// The sensor goes first through the enum writer, then the TBool serializes itself.
				// ParseBinaryStream expects the same order.
				CalrivoSerializeRoot.WriteEnum<CcdSensor>(sensor, writer);
				ok.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override  void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// Reads the sensor enum before UnPack fills ok. If the TBool read fails, sensor
				// already holds the new value.
				sensor = (CcdSensor)CalrivoSerializeRoot.ReadEnum<CcdSensor>(reader);
				Globals.UnPack<Brimeto.Types.TBool>(reader, out ok);                
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// SendToFpga request whose body is one 32-bit value.
	/// </summary>
	[Request]
	[SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
	public class SendToFpga_Request : DeviceRequest<SendToFpga_Request>
	{
		public SendToFpga_Request()
		{
			// A fresh TU32 stands in until a value is set or parsed.
			value = new Brimeto.Types.TU32();
		}

		/// <summary>
		/// The parameter shadows the field, so this.value is required to store it.
		/// </summary>
		public SendToFpga_Request(Brimeto.Types.TU32 value)
		{
			this.value = value;
		}

		public const byte Id = 27;

		private Brimeto.Types.TU32 value;

		public Brimeto.Types.TU32 Value
		{
			get
			{
				// In the getter, value is the field.
				return value;
			}
			set
			{
				// Here value is the setter argument, and this.value is the field.
				this.value = value;
			}
		}

		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override  byte Func_Id
		{
			get
			{
				return 27;
			}
		}

		public override  string Func_Name
		{
			get
			{
				return "SendToFpga";
			}
		}

		public override  byte Func_InterfaceId
		{
			get
			{
				return 12;
			}
		}

		public override Brimeto.Types.TU16 DefaultTimeOut
		{
			get
			{
				return 0;
			}
		}

		public override  void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				// The TU32 is the only thing written.
				value.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override  void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// Fills the field through UnPack's out parameter, then marks completion.
				Globals.UnPack<Brimeto.Types.TU32>(reader, out value);                
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// SendToFpga response with an empty body and function number 27.
	/// </summary>
	[Response]
	[SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
	public class SendToFpga_Response : DeviceResponse<SendToFpga_Response>
	{
		public SendToFpga_Response()
		{
		}


		public const byte Id = 27;

		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override  byte Func_Id
		{
			get
			{
				return 27;
			}
		}

		public override  string Func_Name
		{
			get
			{
				return "SendToFpga";
			}
		}

		public override  byte Func_InterfaceId
		{
			get
			{
				return 12;
			}
		}

		public override Brimeto.Types.TU16 DefaultTimeOut
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Nothing is written.
		/// </summary>
		public override  void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				return ;
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Completes without reading.
		/// </summary>
		public override  void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// StartCheckCoarse request with a sensor enum and a 32-bit maxDiff. It is declared last but
	/// uses function number 7, so lookups by number cannot rely on declaration order.
	/// </summary>
	[Request]
	[SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
	public class StartCheckCoarse_Request : DeviceRequest<StartCheckCoarse_Request>
	{
		/// <summary>
		/// Defaults to Vertical2 and a fresh TU32 for maxDiff.
		/// </summary>
		public StartCheckCoarse_Request()
		{
			sensor = CcdSensor.Vertical2;
			maxDiff = new Brimeto.Types.TU32();
		}

		/// <summary>
		/// Stores the sensor and maxDiff as given. Nothing limits maxDiff here.
		/// </summary>
		public StartCheckCoarse_Request(CcdSensor sensor, Brimeto.Types.TU32 maxDiff)
		{
			this.sensor = sensor;
			this.maxDiff = maxDiff;
		}

		/// <summary>
		/// Function number 7, repeated as a literal in Func_Id and in the response.
		/// </summary>
		public const byte Id = 7;

		private CcdSensor sensor;

		public CcdSensor Sensor
		{
			get
			{
				return sensor;
			}
			set
			{
				sensor = value;
			}
		}

		/// <summary>
		/// Second field on the stream, after the sensor.
		/// </summary>
		private Brimeto.Types.TU32 maxDiff;

		public Brimeto.Types.TU32 MaxDiff
		{
			get
			{
				return maxDiff;
			}
			set
			{
				maxDiff = value;
			}
		}

		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override  byte Func_Id
		{
			get
			{
				return 7;
			}
		}

		public override  string Func_Name
		{
			get
			{
				return "StartCheckCoarse";
			}
		}

		public override  byte Func_InterfaceId
		{
			get
			{
				return 12;
			}
		}

		public override Brimeto.Types.TU16 DefaultTimeOut
		{
			get
			{
				return 0;
			}
		}

		public override  void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				// The sensor enum is written first, then maxDiff. Keep this order in step with
				// ParseBinaryStream.
				CalrivoSerializeRoot.WriteEnum<CcdSensor>(sensor, writer);
				maxDiff.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override  void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// Reads the sensor, then maxDiff. If maxDiff fails to read, sensor has already
				// changed and Parsed becomes Failed.
				sensor = (CcdSensor)CalrivoSerializeRoot.ReadEnum<CcdSensor>(reader);
				Globals.UnPack<Brimeto.Types.TU32>(reader, out maxDiff);                
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

	/// <summary>
	/// StartCheckCoarse response with no fields, paired with the request by number 7 and its name.
	/// </summary>
	[Response]
	[SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
	public class StartCheckCoarse_Response : DeviceResponse<StartCheckCoarse_Response>
	{
		public StartCheckCoarse_Response()
		{
		}


		public const byte Id = 7;

		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override  byte Func_Id
		{
			get
			{
				return 7;
			}
		}

		public override  string Func_Name
		{
			get
			{
				return "StartCheckCoarse";
			}
		}

		public override  byte Func_InterfaceId
		{
			get
			{
				return 12;
			}
		}
		public override Brimeto.Types.TU16 DefaultTimeOut
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// Writes nothing; the body is empty.
		/// </summary>
		public override  void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				return ;
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Marks completion without reading from the stream.
		/// </summary>
		public override  void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
