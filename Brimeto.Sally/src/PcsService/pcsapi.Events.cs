/*
 * Defines six event messages that come from the server on interface 36, each carrying the outcome
 * of a sensor check or a calibration run. Each class keeps its payload in private fields, exposes
 * them through get/set properties, and moves them to and from a binary stream. ToBinaryStream
 * writes the fields in a fixed order, and ParseBinaryStream reads them back in that same order.
 * Each field's bytes follow straight on from the previous field's in the shared stream, so the two
 * methods must always list the fields identically. ParseBinaryStream records the outcome in
 * Parsed: Complete on success, or Failed before the exception is rethrown.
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
	/// CheckSensorOffsetRawData_Event carries one TArray of SensorAngles, and that array is its
	/// whole wire payload.
	/// </summary>
	[DeviceEvent]
	public class CheckSensorOffsetRawData_Event : DeviceEventFromServer<CheckSensorOffsetRawData_Event>
	{
		/// <summary>
		/// Matches the value Func_Id returns (8), so a change to one must be made to both.
		/// </summary>
		public const byte Id = 8;
		private TArray<SensorAngles>                   angles         ;

		public CheckSensorOffsetRawData_Event()
		{
			// Starting with an empty array rather than null lets ToBinaryStream be called on a
			// freshly built event. The other constructor stores whatever array it is given, as is.
			this.angles      = new TArray<SensorAngles>(                   );
		}

		public CheckSensorOffsetRawData_Event(TArray<SensorAngles> angles)
		{
			this.angles      = angles;
 		}

		/// <summary>
		/// Converts between TArray and a plain array through the casts TArray supports. The setter
		/// replaces the whole field rather than its contents.
		/// </summary>
		public SensorAngles[]                                 Angles              { get { return     (SensorAngles[]     )angles        ;} set { angles          = (TArray<SensorAngles>)value;} }

		public override byte               Func_Id        { get { return 8                 ; } }
		/// <summary>
		/// The DefaultValue attribute marks false as the default for tools that read it, and the
		/// getter always returns false for this event.
		/// </summary>
		[DefaultValue(false)         ] public override bool IsInternal { get { return false; } }
		public          override string     Func_Name              { get { return @"CheckSensorOffsetRawData"  ; } }
		/// <summary>
		/// Every event in this file reports interface 36; Func_Id tells them apart within it.
		/// </summary>
		public          override byte       Func_InterfaceId       { get { return 36; } }

		public override void ToBinaryStream(BinaryWriter writer)
		{

			// A bare throw rethrows the same exception with its stack trace intact. The writer may
			// already hold part of the payload when it fails.
			try
			{
                angles     .ToBinaryStream(writer);
      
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
			    // UnPack assigns the field through out, so the array read from the stream replaces
			    // any earlier array rather than merging with it.
			    Globals.UnPack(reader, out angles     );

			    // Reached only after every field has been read, so Complete means the whole
			    // payload was parsed.
			    Parsed = ParsedStatus.Complete;
			}
			catch (Exception ex)
			{
				// Marks the event Failed before passing the exception on, so a caller that catches
				// it can see the parse did not finish.
				Parsed = ParsedStatus.Failed ;
				throw ;
			}
		}
	}

	/// <summary>
	/// Payload, serialization and defaults are identical to CheckSensorOffsetRawData_Event; only
	/// Id, Func_Id (9) and Func_Name differ.
	/// </summary>
	[DeviceEvent]
	public class CheckSensorOffsetFilterData_Event : DeviceEventFromServer<CheckSensorOffsetFilterData_Event>
	{
		public const byte Id = 9;
		private TArray<SensorAngles>                   angles         ;

		public CheckSensorOffsetFilterData_Event()
		{
			this.angles      = new TArray<SensorAngles>(                   );
		}

		public CheckSensorOffsetFilterData_Event(TArray<SensorAngles> angles)
		{
			this.angles      = angles;
 		}

		public SensorAngles[]                                 Angles              { get { return     (SensorAngles[]     )angles        ;} set { angles          = (TArray<SensorAngles>)value;} }

		public override byte               Func_Id        { get { return 9                 ; } }
		[DefaultValue(false)         ] public override bool IsInternal { get { return false; } }
		public          override string     Func_Name              { get { return @"CheckSensorOffsetFilterData"  ; } }
		public          override byte       Func_InterfaceId       { get { return 36; } }

		public override void ToBinaryStream(BinaryWriter writer)
		{

			try
			{
                angles     .ToBinaryStream(writer);
      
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
			    // Same single-field read as the raw-data event: the angles array is taken from the
			    // stream and replaces the field.
			    Globals.UnPack(reader, out angles     );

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
	/// CommutationCalibrationResult_Event carries three fields in this order: a ServoAxis enum, a
	/// TBool result, then a CommutationCalibrationStatus enum.
	/// </summary>
	[DeviceEvent]
	public class CommutationCalibrationResult_Event : DeviceEventFromServer<CommutationCalibrationResult_Event>
	{
		public const byte Id = 10;
		private ServoAxis                              axis           ;
		private TBool                                  result         ;
		private CommutationCalibrationStatus           status         ;

		public CommutationCalibrationResult_Event()
		{
			// The defaults ServoAxis.None and CommutationCalibrationStatus.Uninitialized let an
			// event built without arguments be told apart from one carrying a reported axis.
			this.axis        = ServoAxis.None;
			this.result      = new TBool(                 );
			this.status      = CommutationCalibrationStatus.Uninitialized;
		}

		public CommutationCalibrationResult_Event(ServoAxis axis, TBool result, CommutationCalibrationStatus status)
		{
			this.axis        = axis;
			this.result      = result;
			this.status      = status;
 		}

		public ServoAxis                                      Axis                { get { return                       axis    ;} set { axis            = value;} }
		public TBool                                          Result              { get { return                       result  ;} set { result          = value;} }
		public CommutationCalibrationStatus                   Status              { get { return                       status  ;} set { status          = value;} }

		public override byte               Func_Id        { get { return 10                ; } }
		[DefaultValue(false)         ] public override bool IsInternal { get { return false; } }
		public          override string     Func_Name              { get { return @"CommutationCalibrationResult"  ; } }
		public          override byte       Func_InterfaceId       { get { return 36; } }

		public override void ToBinaryStream(BinaryWriter writer)
		{

			try
			{
                // Enums go through CalrivoSerializeRoot.WriteEnum with their own type argument,
                // while value-type fields are cast to DeviceValueType and write themselves. Any
                // reorder here must be mirrored in ParseBinaryStream.
                CalrivoSerializeRoot.WriteEnum<ServoAxis>(axis, writer);
                ((DeviceValueType)result).ToBinaryStream(writer);
                CalrivoSerializeRoot.WriteEnum<CommutationCalibrationStatus>(status, writer);
      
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
			    // ReadEnum is called with the same type argument WriteEnum used, and its result is
			    // cast back to the enum. The read order axis, result, status mirrors the write
			    // order.
			    axis   =    (ServoAxis                         )CalrivoSerializeRoot.ReadEnum<ServoAxis                  >(reader );
			    Globals.UnPack(reader, out result     );
			    status =    (CommutationCalibrationStatus      )CalrivoSerializeRoot.ReadEnum<CommutationCalibrationStatus>(reader );

			    Parsed = ParsedStatus.Complete;
			}
			catch (Exception ex)
			{
				// If reading fails partway, for example after axis was read but before status, the
				// fields read so far already hold new values while the rest keep their old ones.
				Parsed = ParsedStatus.Failed ;
				throw ;
			}
		}
	}

	/// <summary>
	/// CheckFineLineResult_Event carries a CcdSensor enum followed by two TU16 values, line and
	/// savedLine.
	/// </summary>
	[DeviceEvent]
	public class CheckFineLineResult_Event : DeviceEventFromServer<CheckFineLineResult_Event>
	{
		public const byte Id = 11;
		private CcdSensor                              sensor         ;
		private TU16                                   line           ;
		private TU16                                   savedLine      ;

		public CheckFineLineResult_Event()
		{
			// Defaults to CcdSensor.Vertical2, with both line values starting as new TU16
			// instances.
			this.sensor      = CcdSensor.Vertical2;
			this.line        = new TU16(                  );
			this.savedLine   = new TU16(                  );
		}

		public CheckFineLineResult_Event(CcdSensor sensor, TU16 line, TU16 savedLine)
		{
			this.sensor      = sensor;
			this.line        = line;
			this.savedLine   = savedLine;
 		}

		public CcdSensor                                      Sensor              { get { return                       sensor  ;} set { sensor          = value;} }
		public TU16                                           Line                { get { return                       line    ;} set { line            = value;} }
		public TU16                                           SavedLine           { get { return                       savedLine;} set { savedLine       = value;} }

		public override byte               Func_Id        { get { return 11                ; } }
		[DefaultValue(false)         ] public override bool IsInternal { get { return false; } }
		public          override string     Func_Name              { get { return @"CheckFineLineResult"  ; } }
		public          override byte       Func_InterfaceId       { get { return 36; } }

		public override void ToBinaryStream(BinaryWriter writer)
		{

			try
			{
                // Writes the sensor through WriteEnum first, then line and savedLine as
                // DeviceValueType, which is the order ParseBinaryStream expects.
                CalrivoSerializeRoot.WriteEnum<CcdSensor>(sensor, writer);
                ((DeviceValueType)line     ).ToBinaryStream(writer);
                ((DeviceValueType)savedLine).ToBinaryStream(writer);
      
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
			    // Reads the sensor with ReadEnum<CcdSensor>, then line and then savedLine,
			    // matching the write order.
			    sensor =    (CcdSensor )CalrivoSerializeRoot.ReadEnum<CcdSensor >(reader );
			    Globals.UnPack(reader, out line       );
			    Globals.UnPack(reader, out savedLine  );

			    Parsed = ParsedStatus.Complete;
			}
			catch (Exception ex)
			{
				// As in the other events, fields read before the failure keep their new values
				// when Parsed becomes Failed.
				Parsed = ParsedStatus.Failed ;
				throw ;
			}
		}
	}

	/// <summary>
	/// AccGainCalibrationResult_Event has no enum fields. Its payload is a TBool result followed by
	/// two TD64 gains, acc1Gain then acc2Gain.
	/// </summary>
	[DeviceEvent]
	public class AccGainCalibrationResult_Event : DeviceEventFromServer<AccGainCalibrationResult_Event>
	{
		/// <summary>
		/// Ids in this file are not consecutive: 8 to 11, then 13 and 16. Func_Id returns the same
		/// number as this constant.
		/// </summary>
		public const byte Id = 13;
		private TBool                                  result         ;
		private TD64                                   acc1Gain       ;
		private TD64                                   acc2Gain       ;

		public AccGainCalibrationResult_Event()
		{
			this.result      = new TBool(                 );
			this.acc1Gain    = new TD64(                  );
			this.acc2Gain    = new TD64(                  );
		}

		public AccGainCalibrationResult_Event(TBool result, TD64 acc1Gain, TD64 acc2Gain)
		{
			this.result      = result;
			this.acc1Gain    = acc1Gain;
			this.acc2Gain    = acc2Gain;
 		}

		public TBool                                          Result              { get { return                       result  ;} set { result          = value;} }
		public TD64                                           Acc1Gain            { get { return                       acc1Gain;} set { acc1Gain        = value;} }
		public TD64                                           Acc2Gain            { get { return                       acc2Gain;} set { acc2Gain        = value;} }

		public override byte               Func_Id        { get { return 13                ; } }
		[DefaultValue(false)         ] public override bool IsInternal { get { return false; } }
		public          override string     Func_Name              { get { return @"AccGainCalibrationResult"  ; } }
		public          override byte       Func_InterfaceId       { get { return 36; } }

		/// <summary>
		/// Writes result, acc1Gain and acc2Gain in that order, each through its DeviceValueType
		/// conversion.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{

			try
			{
                ((DeviceValueType)result   ).ToBinaryStream(writer);
                ((DeviceValueType)acc1Gain ).ToBinaryStream(writer);
                ((DeviceValueType)acc2Gain ).ToBinaryStream(writer);
      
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
			    // Reads result, acc1Gain and acc2Gain in the order they were written. Swapping the
			    // two gain lines would silently exchange the two values, since both have the same
			    // type.
			    Globals.UnPack(reader, out result     );
			    Globals.UnPack(reader, out acc1Gain   );
			    Globals.UnPack(reader, out acc2Gain   );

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
	/// MotorGainCalibrationResult_Event has the same payload layout as
	/// AccGainCalibrationResult_Event, a TBool then two TD64 values. The bytes alone therefore do
	/// not distinguish the two; their Func_Id values (13 and 16) do.
	/// </summary>
	[DeviceEvent]
	public class MotorGainCalibrationResult_Event : DeviceEventFromServer<MotorGainCalibrationResult_Event>
	{
		public const byte Id = 16;
		private TBool                                  result         ;
		private TD64                                   horGain        ;
		private TD64                                   vertGain       ;

		public MotorGainCalibrationResult_Event()
		{
			this.result      = new TBool(                 );
			this.horGain     = new TD64(                  );
			this.vertGain    = new TD64(                  );
		}

		public MotorGainCalibrationResult_Event(TBool result, TD64 horGain, TD64 vertGain)
		{
			this.result      = result;
			this.horGain     = horGain;
			this.vertGain    = vertGain;
 		}

		public TBool                                          Result              { get { return                       result  ;} set { result          = value;} }
		public TD64                                           HorGain             { get { return                       horGain ;} set { horGain         = value;} }
		public TD64                                           VertGain            { get { return                       vertGain;} set { vertGain        = value;} }

		public override byte               Func_Id        { get { return 16                ; } }
		[DefaultValue(false)         ] public override bool IsInternal { get { return false; } }
		public          override string     Func_Name              { get { return @"MotorGainCalibrationResult"  ; } }
		public          override byte       Func_InterfaceId       { get { return 36; } }

		public override void ToBinaryStream(BinaryWriter writer)
		{

			try
			{
                ((DeviceValueType)result   ).ToBinaryStream(writer);
                ((DeviceValueType)horGain  ).ToBinaryStream(writer);
                ((DeviceValueType)vertGain ).ToBinaryStream(writer);
      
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
			    // Reads in write order. horGain and vertGain share a type, so swapping these two
			    // lines would exchange the horizontal and vertical values without any error.
			    Globals.UnPack(reader, out result     );
			    Globals.UnPack(reader, out horGain    );
			    Globals.UnPack(reader, out vertGain   );

			    Parsed = ParsedStatus.Complete;
			}
			catch (Exception ex)
			{
				// Sets Failed before rethrowing; result may already be updated even when a gain
				// read fails.
				Parsed = ParsedStatus.Failed ;
				throw ;
			}
		}
	}
}
