/*
 * Defines the request and response messages of device interface 36, plus three variable types.
 * Each type writes its payload to a BinaryWriter in ToBinaryStream and fills itself from a
 * BinaryReader in ParseBinaryStream. Each request class here has a response class with the same Id
 * and Func_Name; the Id is what ties the two halves of one function together. Most messages carry
 * no fields, so their ToBinaryStream writes nothing and their ParseBinaryStream only sets Parsed
 * to Complete. The MotorGainCalibration, EnableFrictionMode and CheckFineLine requests and the
 * three variables do carry fields. For each of them, ParseBinaryStream reads the fields in the
 * same order ToBinaryStream writes them, which is what lets one side decode what the other
 * produced.
 */
using System;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Sally.Pcs;
using Brimeto.Sally.AngleTest;

namespace Brimeto.Sally.PcsService
{   
    /// <summary>
    /// Response for function 14 on interface 36. It declares no fields, so it writes no body and
    /// reads none back.
    /// </summary>
    [Brimeto.Types.ResponseAttribute]
    public class StopAccGainCalibration_Response : DeviceResponse 
    <
        Brimeto.Sally.PcsService.StopAccGainCalibration_Response
    >
    {
        /// <summary>
        /// Returned by Func_Id. The request and response classes of one function in this file use
        /// equal Id values, so changing one side alone breaks that pairing.
        /// </summary>
        public const byte Id = 14;

        /// <summary>
        /// The DefaultValueAttribute matches the value the getter returns, so System.ComponentModel
        /// tooling such as a property grid treats this property as left at its default.
        /// </summary>
        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "StopAccGainCalibration"; }
        }
        
        public override byte Func_InterfaceId
        {
            get { return 36; }
        }
        
        /// <summary>
        /// Zero here. Among the messages in this file, only InitAngleMeter (10) and StartPcs (20)
        /// return a nonzero default time-out.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get { return (ushort)0; }
        }
        
        /// <summary>
        /// Writes nothing because the body is empty. The catch uses a bare throw, so any exception
        /// reaches the caller with its original stack trace.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
            }
            catch (Exception )
            {
                throw;
            }
        }

        /// <summary>
        /// Reads nothing and ignores count, so the reader's position is unchanged. Parsed becomes
        /// Complete for any input, including an empty stream.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, 
                                               int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
                // Parsed is marked Failed before the exception is rethrown, so the object records
                // that parsing did not finish even when a caller catches the exception.
                Parsed = ParsedStatus.Failed;
                throw ;
            }
        }
    }
    
    /// <summary>
    /// Request for function 15 on interface 36. It takes no arguments, so its body is zero bytes in
    /// both directions.
    /// </summary>
    [Brimeto.Types.RequestAttribute]
    public class StopMotorGainCalibration_Request : DeviceRequest
    <
        Brimeto.Sally.PcsService.StopMotorGainCalibration_Request
    >
    {
        /// <summary>
        /// Shared with StopMotorGainCalibration_Response below.
        /// </summary>
        public const byte Id = 15;

        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "StopMotorGainCalibration"; }
        }
        
        public override byte Func_InterfaceId
        {
            get { return 36; }
        }
        
        public override TU16 DefaultTimeOut
        {
            get { return (ushort)0; }
        }

        /// <summary>
        /// There are no argument fields, so the body written here is zero bytes long.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
            }
            catch (Exception )
            {
                throw;
            }
        }

        /// <summary>
        /// A zero-length body needs no reading. Count is not compared against zero or any other
        /// size.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, 
                                               int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
                Parsed = ParsedStatus.Failed;
                throw ;
            }
        }
    }
    
    /// <summary>
    /// Response for function 15, paired with the request above through the same Id. It returns no
    /// fields.
    /// </summary>
    [Brimeto.Types.ResponseAttribute]
    public class StopMotorGainCalibration_Response : DeviceResponse 
    <
        Brimeto.Sally.PcsService.StopMotorGainCalibration_Response
    >
    {
        public const byte Id = 15;

        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "StopMotorGainCalibration"; }
        }
        
        public override byte Func_InterfaceId
        {
            get { return 36; }
        }
        
        public override TU16 DefaultTimeOut
        {
            get { return (ushort)0; }
        }
        
        /// <summary>
        /// Nothing is written for this response, matching the empty parse below.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
            }
            catch (Exception )
            {
                throw;
            }
        }

        /// <summary>
        /// Parsed is set to Complete without consuming any bytes from reader.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, 
                                               int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
                Parsed = ParsedStatus.Failed;
                throw ;
            }
        }
    }
    
    /// <summary>
    /// Request for function 16. Its only argument is a ServoAxis value, and that value is the
    /// entire body.
    /// </summary>
    [Brimeto.Types.RequestAttribute]
    public class MotorGainCalibration_Request : DeviceRequest
    <
        Brimeto.Sally.PcsService.MotorGainCalibration_Request
    >
    {
        public const byte Id = 16;

        /// <summary>
        /// Serialized as an enum through CalrivoSerializeRoot, in both directions.
        /// </summary>
        private Brimeto.Sally.Pcs.ServoAxis axis;
        
        /// <summary>
        /// Starts with ServoAxis.None. A request built this way and sent without setting Axis
        /// carries None on the wire.
        /// </summary>
        public MotorGainCalibration_Request()
        {
            this.axis = ServoAxis.None;
        }

        /// <summary>
        /// Stores the axis as given. No value, None included, is rejected here.
        /// </summary>
        public MotorGainCalibration_Request( Brimeto.Sally.Pcs.ServoAxis axis)
        {
            this.axis = axis;
        }
        
        /// <summary>
        /// Can be changed after construction. ToBinaryStream writes whatever value is current when
        /// it runs.
        /// </summary>
        public Brimeto.Sally.Pcs.ServoAxis Axis
        {
            get { return axis; }
            set { axis = value; }
        }

        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "MotorGainCalibration"; }
        }
        
        public override byte Func_InterfaceId
        {
            get { return 36; }
        }
        
        public override TU16 DefaultTimeOut
        {
            get { return (ushort)0; }
        }

        /// <summary>
        /// Writes only the axis. Its encoded size is whatever CalrivoSerializeRoot.WriteEnum
        /// produces for ServoAxis, and ReadEnum must consume the same amount.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.Pcs.ServoAxis>( axis, writer );
            }
            catch (Exception )
            {
                throw;
            }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, 
                                               int count)
        {
            try
            {
                // Reads the axis back with the ReadEnum that matches WriteEnum, and the explicit
                // cast turns its result into ServoAxis. Any exception from ReadEnum goes to the
                // catch below before axis is assigned.
                axis = (Brimeto.Sally.Pcs.ServoAxis)CalrivoSerializeRoot.ReadEnum
                <
                    Brimeto.Sally.Pcs.ServoAxis
                >
                (   reader );

                // Reached only after the axis was read, so Complete means the field now holds the
                // received value.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
                // Axis keeps its earlier value here, because the assignment above happens only
                // when ReadEnum returns normally.
                Parsed = ParsedStatus.Failed;
                throw ;
            }
        }
    }
    
    /// <summary>
    /// Response for function 16. The reply declares no fields, so it writes nothing and parses
    /// nothing.
    /// </summary>
    [Brimeto.Types.ResponseAttribute]
    public class MotorGainCalibration_Response : DeviceResponse 
    <
        Brimeto.Sally.PcsService.MotorGainCalibration_Response
    >
    {
        public const byte Id = 16;

        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "MotorGainCalibration"; }
        }
        
        public override byte Func_InterfaceId
        {
            get { return 36; }
        }
        
        public override TU16 DefaultTimeOut
        {
            get { return (ushort)0; }
        }
        
        /// <summary>
        /// An empty body, the same as the other field-less responses.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
            }
            catch (Exception )
            {
                throw;
            }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, 
                                               int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
                Parsed = ParsedStatus.Failed;
                throw ;
            }
        }
    }
    
    /// <summary>
    /// Request for function 17 on interface 36, with no arguments.
    /// </summary>
    [Brimeto.Types.RequestAttribute]
    public class InitAngleMeter_Request : DeviceRequest
    <
        Brimeto.Sally.PcsService.InitAngleMeter_Request
    >
    {
        public const byte Id = 17;

        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "InitAngleMeter"; }
        }
        
        public override byte Func_InterfaceId
        {
            get { return 36; }
        }
        
        /// <summary>
        /// Returns 10 instead of the 0 used by most messages here. InitAngleMeter_Response returns
        /// the same number.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get { return (ushort)10; }
        }

        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
            }
            catch (Exception )
            {
                throw;
            }
        }

        /// <summary>
        /// Has no fields to read, so the reader is left untouched.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, 
                                               int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
                Parsed = ParsedStatus.Failed;
                throw ;
            }
        }
    }
    
    /// <summary>
    /// Response for function 17, paired with InitAngleMeter_Request by Id. It has no fields.
    /// </summary>
    [Brimeto.Types.ResponseAttribute]
    public class InitAngleMeter_Response : DeviceResponse 
    <
        Brimeto.Sally.PcsService.InitAngleMeter_Response
    >
    {
        public const byte Id = 17;

        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "InitAngleMeter"; }
        }
        
        public override byte Func_InterfaceId
        {
            get { return 36; }
        }
        
        /// <summary>
        /// Mirrors the request's value of 10, so both halves report the same default time-out.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get { return (ushort)10; }
        }
        
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
            }
            catch (Exception )
            {
                throw;
            }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, 
                                               int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
                Parsed = ParsedStatus.Failed;
                throw ;
            }
        }
    }
    
    /// <summary>
    /// Request for function 18 on interface 36, with no arguments.
    /// </summary>
    [Brimeto.Types.RequestAttribute]
    public class StartPcs_Request : DeviceRequest
    <
        Brimeto.Sally.PcsService.StartPcs_Request
    >
    {
        public const byte Id = 18;

        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "StartPcs"; }
        }
        
        public override byte Func_InterfaceId
        {
            get { return 36; }
        }
        
        /// <summary>
        /// 20 is the largest default time-out in this file, and StartPcs_Response declares the same
        /// number.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get { return (ushort)20; }
        }

        /// <summary>
        /// Writes no bytes, since the request has no fields.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
            }
            catch (Exception )
            {
                throw;
            }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, 
                                               int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
                Parsed = ParsedStatus.Failed;
                throw ;
            }
        }
    }
    
    /// <summary>
    /// Response for function 18. It carries no fields back.
    /// </summary>
    [Brimeto.Types.ResponseAttribute]
    public class StartPcs_Response : DeviceResponse 
    <
        Brimeto.Sally.PcsService.StartPcs_Response
    >
    {
        public const byte Id = 18;

        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "StartPcs"; }
        }
        
        public override byte Func_InterfaceId
        {
            get { return 36; }
        }
        
        public override TU16 DefaultTimeOut
        {
            // Same value as the request, 20.
            get { return (ushort)20; }
        }
        
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
            }
            catch (Exception )
            {
                throw;
            }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, 
                                               int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
                Parsed = ParsedStatus.Failed;
                throw ;
            }
        }
    }
    
    /// <summary>
    /// Request for function 19. It carries a single TBool, exposed as Enable, as its whole body.
    /// </summary>
    [Brimeto.Types.RequestAttribute]
    public class EnableFrictionMode_Request : DeviceRequest
    <
        Brimeto.Sally.PcsService.EnableFrictionMode_Request
    >
    {
        public const byte Id = 19;

        /// <summary>
        /// Written through DeviceValueType and read through Globals.UnPack. These two calls have to
        /// stay symmetric.
        /// </summary>
        private Brimeto.Types.TBool enable;
        
        /// <summary>
        /// Starts from a TBool built with its parameterless constructor, so a request sent without
        /// setting Enable carries that default.
        /// </summary>
        public EnableFrictionMode_Request()
        {
            this.enable = new Brimeto.Types.TBool();
        }

        /// <summary>
        /// Stores the given flag as is.
        /// </summary>
        public EnableFrictionMode_Request( Brimeto.Types.TBool enable)
        {
            this.enable = enable;
        }
        
        public Brimeto.Types.TBool Enable
        {
            get { return enable; }
            set { enable = value; }
        }

        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "EnableFrictionMode"; }
        }
        
        public override byte Func_InterfaceId
        {
            get { return 36; }
        }
        
        public override TU16 DefaultTimeOut
        {
            get { return (ushort)0; }
        }

        /// <summary>
        /// Casts the TBool to DeviceValueType so that type's ToBinaryStream writes the flag. This
        /// write is the whole body.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                ((DeviceValueType)enable).ToBinaryStream( writer );
            }
            catch (Exception )
            {
                throw;
            }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, 
                                               int count)
        {
            try
            {
                // Globals.UnPack fills enable through an out parameter and is the read counterpart
                // of the write in ToBinaryStream. If it throws, Parsed is set to Failed below.
                Globals.UnPack(reader, out enable);

                Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
                Parsed = ParsedStatus.Failed;
                throw ;
            }
        }
    }
    
    /// <summary>
    /// Response for function 19. It returns no fields, so the flag is not echoed back.
    /// </summary>
    [Brimeto.Types.ResponseAttribute]
    public class EnableFrictionMode_Response : DeviceResponse 
    <
        Brimeto.Sally.PcsService.EnableFrictionMode_Response
    >
    {
        public const byte Id = 19;

        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "EnableFrictionMode"; }
        }
        
        public override byte Func_InterfaceId
        {
            get { return 36; }
        }
        
        public override TU16 DefaultTimeOut
        {
            get { return (ushort)0; }
        }
        
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
            }
            catch (Exception )
            {
                throw;
            }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, 
                                               int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
                Parsed = ParsedStatus.Failed;
                throw ;
            }
        }
    }
    
    /// <summary>
    /// Request for function 20 on interface 36, with no arguments.
    /// </summary>
    [Brimeto.Types.RequestAttribute]
    public class StopPcs_Request : DeviceRequest
    <
        Brimeto.Sally.PcsService.StopPcs_Request
    >
    {
        public const byte Id = 20;

        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "StopPcs"; }
        }
        
        public override byte Func_InterfaceId
        {
            get { return 36; }
        }
        
        public override TU16 DefaultTimeOut
        {
            get { return (ushort)0; }
        }

        /// <summary>
        /// The body is empty.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
            }
            catch (Exception )
            {
                throw;
            }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, 
                                               int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
                Parsed = ParsedStatus.Failed;
                throw ;
            }
        }
    }
    
    /// <summary>
    /// Response for function 20. It returns no fields.
    /// </summary>
    [Brimeto.Types.ResponseAttribute]
    public class StopPcs_Response : DeviceResponse 
    <
        Brimeto.Sally.PcsService.StopPcs_Response
    >
    {
        public const byte Id = 20;

        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "StopPcs"; }
        }
        
        public override byte Func_InterfaceId
        {
            get { return 36; }
        }
        
        public override TU16 DefaultTimeOut
        {
            get { return (ushort)0; }
        }
        
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
            }
            catch (Exception )
            {
                throw;
            }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, 
                                               int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
                Parsed = ParsedStatus.Failed;
                throw ;
            }
        }
    }
    
    /// <summary>
    /// Request for function 21 on interface 36, with no arguments.
    /// </summary>
    [Brimeto.Types.RequestAttribute]
    public class StopAngles_Request : DeviceRequest
    <
        Brimeto.Sally.PcsService.StopAngles_Request
    >
    {
        public const byte Id = 21;

        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "StopAngles"; }
        }
        
        public override byte Func_InterfaceId
        {
            get { return 36; }
        }
        
        public override TU16 DefaultTimeOut
        {
            get { return (ushort)0; }
        }

        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
            }
            catch (Exception )
            {
                throw;
            }
        }

        /// <summary>
        /// Count is ignored, and the empty body leaves the reader where it was.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, 
                                               int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
                Parsed = ParsedStatus.Failed;
                throw ;
            }
        }
    }
    
    /// <summary>
    /// Response for function 21. It returns no fields.
    /// </summary>
    [Brimeto.Types.ResponseAttribute]
    public class StopAngles_Response : DeviceResponse 
    <
        Brimeto.Sally.PcsService.StopAngles_Response
    >
    {
        public const byte Id = 21;

        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "StopAngles"; }
        }
        
        public override byte Func_InterfaceId
        {
            get { return 36; }
        }
        
        public override TU16 DefaultTimeOut
        {
            get { return (ushort)0; }
        }
        
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
            }
            catch (Exception )
            {
                throw;
            }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, 
                                               int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
                Parsed = ParsedStatus.Failed;
                throw ;
            }
        }
    }
    
    /// <summary>
    /// Request for function 23. It carries three arguments: a CcdSensor, and a start row and an end
    /// row as TU16 values.
    /// </summary>
    [Brimeto.Types.RequestAttribute]
    public class CheckFineLine_Request : DeviceRequest
    <
        Brimeto.Sally.PcsService.CheckFineLine_Request
    >
    {
        public const byte Id = 23;

        /// <summary>
        /// Written first on the wire, as an enum through CalrivoSerializeRoot.
        /// </summary>
        private Brimeto.Sally.AngleTest.CcdSensor sensor;
        /// <summary>
        /// Written second, after the sensor.
        /// </summary>
        private Brimeto.Types.TU16 startRow;
        /// <summary>
        /// Written last.
        /// </summary>
        private Brimeto.Types.TU16 endRow;
        
        /// <summary>
        /// The default sensor is CcdSensor.Vertical2, and both rows start from default-constructed
        /// TU16 instances.
        /// </summary>
        public CheckFineLine_Request()
        {
            this.sensor = CcdSensor.Vertical2;
            this.startRow = new Brimeto.Types.TU16();
            this.endRow = new Brimeto.Types.TU16();
        }

        /// <summary>
        /// Stores all three values as given. Nothing here requires startRow to be at most endRow.
        /// </summary>
        public CheckFineLine_Request( Brimeto.Sally.AngleTest.CcdSensor sensor,
                                      Brimeto.Types.TU16 startRow,
                                      Brimeto.Types.TU16 endRow)
        {
            this.sensor = sensor;
            this.startRow = startRow;
            this.endRow = endRow;
        }
        
        public Brimeto.Sally.AngleTest.CcdSensor Sensor
        {
            get { return sensor; }
            set { sensor = value; }
        }

        public Brimeto.Types.TU16 StartRow
        {
            get { return startRow; }
            set { startRow = value; }
        }

        public Brimeto.Types.TU16 EndRow
        {
            get { return endRow; }
            set { endRow = value; }
        }

        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "CheckFineLine"; }
        }
        
        public override byte Func_InterfaceId
        {
            get { return 36; }
        }
        
        public override TU16 DefaultTimeOut
        {
            get { return (ushort)0; }
        }

        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                // Wire order is sensor, then startRow, then endRow, and ParseBinaryStream reads in
                // the same order. Moving one field on only one side would shift every field after
                // it, for example handing the sensor's bytes to startRow.
                CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.AngleTest.CcdSensor>( sensor, writer );
                ((DeviceValueType)startRow).ToBinaryStream( writer );
                ((DeviceValueType)endRow).ToBinaryStream( writer );
            }
            catch (Exception )
            {
                throw;
            }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, 
                                               int count)
        {
            try
            {
                // The sensor is read first, matching ToBinaryStream, using the ReadEnum that pairs
                // with WriteEnum.
                sensor = (Brimeto.Sally.AngleTest.CcdSensor)CalrivoSerializeRoot.ReadEnum
                <
                    Brimeto.Sally.AngleTest.CcdSensor
                >
                (   reader );
                // The rows follow the sensor in their written order. Each UnPack writes straight
                // into its field, so if the stream ends after the sensor, sensor already holds the
                // new value, the rows keep their old ones, and Parsed becomes Failed.
                Globals.UnPack(reader, out startRow);
                Globals.UnPack(reader, out endRow);

                Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
                Parsed = ParsedStatus.Failed;
                throw ;
            }
        }
    }
    
    /// <summary>
    /// Response for function 23. It returns no fields.
    /// </summary>
    [Brimeto.Types.ResponseAttribute]
    public class CheckFineLine_Response : DeviceResponse 
    <
        Brimeto.Sally.PcsService.CheckFineLine_Response
    >
    {
        public const byte Id = 23;

        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "CheckFineLine"; }
        }
        
        public override byte Func_InterfaceId
        {
            get { return 36; }
        }
        
        public override TU16 DefaultTimeOut
        {
            get { return (ushort)0; }
        }
        
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
            }
            catch (Exception )
            {
                throw;
            }
        }

        /// <summary>
        /// Nothing is read, so a reply with an empty body parses as Complete.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, 
                                               int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
                Parsed = ParsedStatus.Failed;
                throw ;
            }
        }
    }
    
        
    /// <summary>
    /// Variable 769 in category 1 of interface 36, holding one TU32 value. Unlike the messages
    /// above, it defines value equality and the == and != operators.
    /// </summary>
    [Brimeto.Types.VariableAttribute]
    public class HorFilter : VariableType
    {
        /// <summary>
        /// Returned by Variable_Id. It is distinct from VertFilter (770) and AccGain (783).
        /// </summary>
        public const ushort VariableId = 769;
        
        private Brimeto.Types.TU32 value;
        
        /// <summary>
        /// The value starts at TU32(0).
        /// </summary>
        public HorFilter()
        {
            this.value = new Brimeto.Types.TU32(0);
        }
        
        public HorFilter( Brimeto.Types.TU32 value)
        {
            this.value = value;
        }
        
        public Brimeto.Types.TU32 Value
        {
            get { return value; }
            set { this.value = value; }
        }
        
        public override ushort Variable_Id
        {
            get { return VariableId; }
        }

        public override ushort Category
        {
            get { return 1; }
        }
        
        public override byte Func_InterfaceId
        {
            get { return 36; }
        }

        /// <summary>
        /// Returns a constant, so objects that are equal always hash equal even if Value changes
        /// through its setter after hashing. Every instance shares this one hash code.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }
        
        /// <summary>
        /// Null gives false. When obj is exactly HorFilter (GetType, so a derived type does not
        /// enter this branch), the result depends only on whether the TU32 values are equal. Any
        /// other type is handed to VariableType's Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if(null == obj)
            {
                return false;
            }
            
            if(obj.GetType() == typeof(HorFilter))
            {
                HorFilter objHorFilter = ((HorFilter)(obj));
                if(false == ((this.value).Equals(objHorFilter.value)))
                {
                    return false;
                }
                return true;
            }
            
            return base.Equals(obj);
        }
        
        /// <summary>
        /// The casts to object make the null tests reference checks, so this operator does not call
        /// itself. Two nulls give true, and a null a with a non-null b gives false. Otherwise
        /// Equals decides, and a null b hits its null check and gives false.
        /// </summary>
        static public bool operator ==(HorFilter a, HorFilter b)
        {
            if((null == ((object)(a))) && (null == ((object)(b))))
            {
                return true;
            }
            if(null == ((object)(a)))
            {
                return false;
            }
            return a.Equals(b);
        }
        
        /// <summary>
        /// Defined as the negation of ==, so the two operators cannot disagree.
        /// </summary>
        static public bool operator !=(HorFilter a, HorFilter b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Writes only the TU32, through DeviceValueType's ToBinaryStream.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                ((DeviceValueType)value).ToBinaryStream( writer );
            }
            catch (Exception )
            {
                throw;
            }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, 
                                               int count)
        {
            try
            {
                // Reads back the TU32 written by ToBinaryStream. Count is not used, so the length
                // comes from the TU32 type itself.
                Globals.UnPack(reader, out value);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
                Parsed = ParsedStatus.Failed;
                throw ;
            }
        }
    }
    
        
    /// <summary>
    /// Variable 770 with the same shape as HorFilter: one TU32, category 1, interface 36, value
    /// equality and a constant hash.
    /// </summary>
    [Brimeto.Types.VariableAttribute]
    public class VertFilter : VariableType
    {
        public const ushort VariableId = 770;
        
        private Brimeto.Types.TU32 value;
        
        public VertFilter()
        {
            // Starts at TU32(0), the same as HorFilter.
            this.value = new Brimeto.Types.TU32(0);
        }
        
        public VertFilter( Brimeto.Types.TU32 value)
        {
            this.value = value;
        }
        
        public Brimeto.Types.TU32 Value
        {
            get { return value; }
            set { this.value = value; }
        }
        
        public override ushort Variable_Id
        {
            get { return VariableId; }
        }

        public override ushort Category
        {
            get { return 1; }
        }
        
        public override byte Func_InterfaceId
        {
            get { return 36; }
        }

        public override int GetHashCode()
        {
            return 0;
        }
        
        /// <summary>
        /// Equal only to another exact VertFilter with an equal value. A HorFilter holding the same
        /// number fails the GetType test and goes to VariableType's Equals instead.
        /// </summary>
        public override bool Equals(object obj)
        {
            if(null == obj)
            {
                return false;
            }
            
            if(obj.GetType() == typeof(VertFilter))
            {
                VertFilter objVertFilter = ((VertFilter)(obj));
                if(false == ((this.value).Equals(objVertFilter.value)))
                {
                    return false;
                }
                return true;
            }
            
            return base.Equals(obj);
        }
        
        /// <summary>
        /// Same null handling as HorFilter's operator: two nulls are equal, and exactly one null is
        /// unequal.
        /// </summary>
        static public bool operator ==(VertFilter a, VertFilter b)
        {
            if((null == ((object)(a))) && (null == ((object)(b))))
            {
                return true;
            }
            if(null == ((object)(a)))
            {
                return false;
            }
            return a.Equals(b);
        }
        
        static public bool operator !=(VertFilter a, VertFilter b)
        {
            return !(a == b);
        }

        /// <summary>
        /// The body is a single TU32.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                ((DeviceValueType)value).ToBinaryStream( writer );
            }
            catch (Exception )
            {
                throw;
            }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, 
                                               int count)
        {
            try
            {
                // Fills value from the reader. On an exception, value is left as it was and Parsed
                // becomes Failed.
                Globals.UnPack(reader, out value);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
                Parsed = ParsedStatus.Failed;
                throw ;
            }
        }
    }
    
        
    /// <summary>
    /// Variable 783 in category 1 of interface 36, holding two TD64 gains that are compared,
    /// written and read as a pair.
    /// </summary>
    [Brimeto.Types.VariableAttribute]
    public class AccGain : VariableType
    {
        public const ushort VariableId = 783;
        
        /// <summary>
        /// First on the wire and the first compared in Equals.
        /// </summary>
        private Brimeto.Types.TD64 acc1Gain;
        /// <summary>
        /// Second on the wire, after acc1Gain.
        /// </summary>
        private Brimeto.Types.TD64 acc2Gain;
        
        /// <summary>
        /// Both gains start at 0d.
        /// </summary>
        public AccGain()
        {
            this.acc1Gain = new Brimeto.Types.TD64(0d);
            this.acc2Gain = new Brimeto.Types.TD64(0d);
        }
        
        /// <summary>
        /// Stores both gains as given, in parameter order.
        /// </summary>
        public AccGain( Brimeto.Types.TD64 acc1Gain,
                       Brimeto.Types.TD64 acc2Gain)
        {
            this.acc1Gain = acc1Gain;
            this.acc2Gain = acc2Gain;
        }
        
        public Brimeto.Types.TD64 Acc1Gain
        {
            get { return acc1Gain; }
            set { acc1Gain = value; }
        }

        public Brimeto.Types.TD64 Acc2Gain
        {
            get { return acc2Gain; }
            set { acc2Gain = value; }
        }

        public override ushort Variable_Id
        {
            get { return VariableId; }
        }

        public override ushort Category
        {
            get { return 1; }
        }
        
        public override byte Func_InterfaceId
        {
            get { return 36; }
        }

        /// <summary>
        /// Constant for the same reason as in HorFilter: both gains are settable, so the hash does
        /// not depend on them.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }
        
        /// <summary>
        /// For an exact AccGain, compares acc1Gain first and returns false at the first mismatch,
        /// so acc2Gain is checked only when the first gains match. For example, gains (1.0, 2.0)
        /// against (1.0, 3.0) pass the first test and fail the second.
        /// </summary>
        public override bool Equals(object obj)
        {
            if(null == obj)
            {
                return false;
            }
            
            if(obj.GetType() == typeof(AccGain))
            {
                AccGain objAccGain = ((AccGain)(obj));
                if(false == ((this.acc1Gain).Equals(objAccGain.acc1Gain)))
                {
                    return false;
                }
                if(false == ((this.acc2Gain).Equals(objAccGain.acc2Gain)))
                {
                    return false;
                }
                return true;
            }
            
            return base.Equals(obj);
        }
        
        /// <summary>
        /// Same null rules as the other variables: two nulls give true, a null a alone gives false,
        /// and otherwise Equals decides.
        /// </summary>
        static public bool operator ==(AccGain a, AccGain b)
        {
            if((null == ((object)(a))) && (null == ((object)(b))))
            {
                return true;
            }
            if(null == ((object)(a)))
            {
                return false;
            }
            return a.Equals(b);
        }
        
        static public bool operator !=(AccGain a, AccGain b)
        {
            return !(a == b);
        }

        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            // Writes acc1Gain and then acc2Gain, each through DeviceValueType. ParseBinaryStream
            // reads them back in this order.
            try
            {
                ((DeviceValueType)acc1Gain).ToBinaryStream( writer );
                ((DeviceValueType)acc2Gain).ToBinaryStream( writer );
            }
            catch (Exception )
            {
                throw;
            }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, 
                                               int count)
        {
            try
            {
                // Reads acc1Gain first. If the second UnPack throws, acc1Gain already holds the
                // new value while acc2Gain keeps the old one, and Parsed becomes Failed.
                Globals.UnPack(reader, out acc1Gain);
                Globals.UnPack(reader, out acc2Gain);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
                // The object may be partly updated at this point, as described above, so Failed is
                // the only signal that the two gains do not come from the same stream.
                Parsed = ParsedStatus.Failed;
                throw ;
            }
        }
    }
    
}
