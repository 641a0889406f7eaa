/*
 * Defines the messages of interface 5: one event, LaserError, and five request and response pairs
 * with Func_Id 1 to 5, which are StartMeasure, SetTargetMode, StartTracker, StopTracker and
 * StopMeasure. Only the SetTargetMode and StartTracker requests carry a payload, a single enum
 * written with CalrivoSerializeRoot.WriteEnum and read back with ReadEnum. Every response and the
 * event write and read nothing. Each parse sets Parsed to Complete when its reads succeed, and to
 * Failed before it rethrows an exception. All pairs report DefaultTimeOut 0, and the event
 * overrides no timeout.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Tracker
{
    /// <summary>
    /// The event derives from DeviceEventFromServer rather than from the request or response bases,
    /// and it has no payload of its own.
    /// </summary>
    [DeviceEvent()]
    public class LaserError_Event : DeviceEventFromServer<LaserError_Event>
    {
        /// <summary>
        /// Id and Func_Id share the value 1 with StartMeasure, so on this interface the number
        /// alone does not separate the event from StartMeasure_Request and its response.
        /// </summary>
        public const byte Id = 1;

        public LaserError_Event(){}


        public override byte Func_Id { get { return 1; } }
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal{ get { return false; } }
        public override string Func_Name { get { return "LaserError"; } }
        public override byte Func_InterfaceId { get { return 5; } }

        /// <summary>
        /// The body is empty, so the event adds no bytes when it is written.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {

            }
            catch (Exception)
            {
                // The catch only rethrows with the original stack, so any exception from the write
                // reaches the caller unchanged.
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {

                // With nothing to read, the event parses as complete whatever count is.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Failed is recorded before the rethrow, so code that inspects Parsed after
                // catching the exception sees the failed state.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// The StartMeasure request has no payload and uses Func_Id 1, and its response is the empty
    /// message below.
    /// </summary>
    [RequestAttribute()]
    public class StartMeasure_Request : DeviceRequest<StartMeasure_Request>
    {
        public const byte Id = 1;

        /// <summary>
        /// The parameterless constructor is the only one, because there is nothing to set.
        /// </summary>
        public StartMeasure_Request(){}

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal { get {return false;}}
        public override byte Func_Id { get { return 1; } }
        public override string Func_Name { get { return "StartMeasure"; } }
        public override byte Func_InterfaceId { get { return 5; } }
        public override TU16 DefaultTimeOut { get { return 0; } }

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

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {

                // Count is ignored, so any bytes that follow this empty message are left unread in
                // the reader.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// The response has the same identifiers as its request and, like the request, carries no data.
    /// </summary>
    [ResponseAttribute()]
    public class StartMeasure_Response : DeviceResponse<StartMeasure_Response>
    {
        public const byte Id = 1;

        public StartMeasure_Response(){}
        
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal{ get { return false; } } 
        public override byte Func_Id { get { return 1; } }
        public override string Func_Name { get { return "StartMeasure"; } }
        public override byte Func_InterfaceId { get { return 5; } }
        public override TU16 DefaultTimeOut  { get { return 0; } }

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
    }

    [RequestAttribute()]
    public class SetTargetMode_Request : DeviceRequest<SetTargetMode_Request>
    {
        public const byte Id = 2;

        /// <summary>
        /// The field defaults to TargetMode.Dr, which is what a request made with the parameterless
        /// constructor sends.
        /// </summary>
        private TargetMode targetMode = TargetMode.Dr;
       
        public SetTargetMode_Request(){}

        /// <summary>
        /// Sets the mode to send, and the property below can replace it later, before
        /// ToBinaryStream runs.
        /// </summary>
        public SetTargetMode_Request(
            TargetMode targetMode)
        {
            this.targetMode = targetMode;
        }
        public TargetMode TargetMode
        {
            get
            {
                return this.targetMode;
            }
            set
            {
                this.targetMode = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal { get {return false;}}
        /// <summary>
        /// Func_Id 2 is also used by SetTargetMode_Response, so the pair shares both id and name on
        /// interface 5.
        /// </summary>
        public override byte Func_Id { get { return 2; } }
        public override string Func_Name { get { return "SetTargetMode"; } }
        public override byte Func_InterfaceId { get { return 5; } }
        public override TU16 DefaultTimeOut { get { return 0; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The enum is the whole payload, and its width on the wire is whatever WriteEnum
                // uses for TargetMode.
                CalrivoSerializeRoot.WriteEnum<TargetMode>(this.targetMode, writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Reads the mode back with the matching ReadEnum and casts the result to
                // TargetMode before storing it.
                this.targetMode = (TargetMode)CalrivoSerializeRoot.ReadEnum<TargetMode>(reader);

                // Complete is set only when ReadEnum has returned, and if ReadEnum throws, the
                // catch marks the parse Failed instead.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                // Rethrowing after marking Failed keeps the exception visible to the caller rather
                // than swallowing it.
                throw;
            }
        }
    }

    /// <summary>
    /// The reply to SetTargetMode does not echo the mode back, and it writes and reads nothing.
    /// </summary>
    [ResponseAttribute()]
    public class SetTargetMode_Response : DeviceResponse<SetTargetMode_Response>
    {
        public const byte Id = 2;

        public SetTargetMode_Response(){}
        
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal{ get { return false; } } 
        public override byte Func_Id { get { return 2; } }
        public override string Func_Name { get { return "SetTargetMode"; } }
        public override byte Func_InterfaceId { get { return 5; } }
        public override TU16 DefaultTimeOut  { get { return 0; } }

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
    }

    [RequestAttribute()]
    public class StartTracker_Request : DeviceRequest<StartTracker_Request>
    {
        public const byte Id = 3;

        /// <summary>
        /// The field defaults to TMode.Normal, so a request built without arguments sends that
        /// mode.
        /// </summary>
        private TMode trackerMode = TMode.Normal;
       
        public StartTracker_Request(){}

        public StartTracker_Request(
            TMode trackerMode)
        {
            // Stores the mode that the next ToBinaryStream will write.
            this.trackerMode = trackerMode;
        }
        public TMode TrackerMode
        {
            get
            {
                return this.trackerMode;
            }
            set
            {
                this.trackerMode = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal { get {return false;}}
        public override byte Func_Id { get { return 3; } }
        public override string Func_Name { get { return "StartTracker"; } }
        public override byte Func_InterfaceId { get { return 5; } }
        public override TU16 DefaultTimeOut { get { return 0; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Writing and reading use the same CalrivoSerializeRoot helpers, which keeps both
                // directions on one encoding.
                CalrivoSerializeRoot.WriteEnum<TMode>(this.trackerMode, writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // This uses the same read path as SetTargetMode, with TMode in place of
                // TargetMode, and the cast back keeps the field's type.
                this.trackerMode = (TMode)CalrivoSerializeRoot.ReadEnum<TMode>(reader);

                // This line is reached only after the enum has been read, because an exception
                // skips it and the catch sets Failed.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// The empty reply to StartTracker shares its Func_Id 3 and interface 5.
    /// </summary>
    [ResponseAttribute()]
    public class StartTracker_Response : DeviceResponse<StartTracker_Response>
    {
        public const byte Id = 3;

        public StartTracker_Response(){}
        
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal{ get { return false; } } 
        public override byte Func_Id { get { return 3; } }
        public override string Func_Name { get { return "StartTracker"; } }
        public override byte Func_InterfaceId { get { return 5; } }
        public override TU16 DefaultTimeOut  { get { return 0; } }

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
    }

    /// <summary>
    /// The StopTracker request uses Func_Id 4, and unlike StartTracker it sends no mode, so
    /// ToBinaryStream writes nothing.
    /// </summary>
    [RequestAttribute()]
    public class StopTracker_Request : DeviceRequest<StopTracker_Request>
    {
        public const byte Id = 4;

        public StopTracker_Request(){}

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal { get {return false;}}
        public override byte Func_Id { get { return 4; } }
        public override string Func_Name { get { return "StopTracker"; } }
        public override byte Func_InterfaceId { get { return 5; } }
        public override TU16 DefaultTimeOut { get { return 0; } }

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

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {

                // Completes without reading anything, which matches the empty write above.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// The reply to StopTracker is empty and is marked complete as soon as ParseBinaryStream is
    /// called.
    /// </summary>
    [ResponseAttribute()]
    public class StopTracker_Response : DeviceResponse<StopTracker_Response>
    {
        public const byte Id = 4;

        public StopTracker_Response(){}
        
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal{ get { return false; } } 
        public override byte Func_Id { get { return 4; } }
        public override string Func_Name { get { return "StopTracker"; } }
        public override byte Func_InterfaceId { get { return 5; } }
        public override TU16 DefaultTimeOut  { get { return 0; } }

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
    }

    /// <summary>
    /// The StopMeasure request uses Func_Id 5, and like StartMeasure it carries no payload.
    /// </summary>
    [RequestAttribute()]
    public class StopMeasure_Request : DeviceRequest<StopMeasure_Request>
    {
        public const byte Id = 5;

        public StopMeasure_Request(){}

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal { get {return false;}}
        public override byte Func_Id { get { return 5; } }
        public override string Func_Name { get { return "StopMeasure"; } }
        public override byte Func_InterfaceId { get { return 5; } }
        public override TU16 DefaultTimeOut { get { return 0; } }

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

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {

                // Completes without reading, because StopMeasure, like StartMeasure, has nothing
                // to decode.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// This is the last reply on this interface, with the same empty write and read as the other
    /// responses.
    /// </summary>
    [ResponseAttribute()]
    public class StopMeasure_Response : DeviceResponse<StopMeasure_Response>
    {
        public const byte Id = 5;

        public StopMeasure_Response(){}
        
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal{ get { return false; } } 
        public override byte Func_Id { get { return 5; } }
        public override string Func_Name { get { return "StopMeasure"; } }
        public override byte Func_InterfaceId { get { return 5; } }
        public override TU16 DefaultTimeOut  { get { return 0; } }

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

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {

                // As in every response here, Parsed becomes Complete without any read, so count
                // plays no part.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}//end of namespace
