/*
 * Defines four camera commands on interface 39 as request and response pairs, using Ids 8 to 11.
 * Each request carries a CameraS.CameraId, and the two Set...Enable requests add a TBool flag
 * after it. The responses carry no payload and only repeat their request's Id, Func_Id, Func_Name
 * and interface, which is how the pair is matched. ToBinaryStream writes the fields in a fixed
 * order and ParseBinaryStream reads them back in that order. On success, ParseBinaryStream sets
 * Parsed to ParsedStatus.Complete; on failure it sets ParsedStatus.Failed and rethrows.
 */
using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.CameraSTest
{
	#region Requests, Responses, Events and Variables

	/// <summary>
	/// Starts capturing on one camera. Its only payload is the camera id.
	/// </summary>
	[Request]
    public class StartCapturing_Request : DeviceRequest<StartCapturing_Request>
    {
        /// <summary>
        /// Must equal Func_Id and the Id of StartCapturing_Response. The four camera commands here
        /// use Ids 8 to 11, all on interface 39.
        /// </summary>
        public const byte Id = 8;
        //==============================================================================

        private CameraS.CameraId cameraId;

        public StartCapturing_Request()
        {
            // Defaults to the illegal camera id, so a request built without arguments names no
            // usable camera until CameraId is set.
            cameraId = CameraS.CameraId.IllegalCameraId;
        }

        /// <summary>
        /// Sets the camera directly, so the request can be sent without touching the CameraId
        /// property afterwards.
        /// </summary>
        public StartCapturing_Request(CameraS.CameraId cameraId)
        {
            this.cameraId = cameraId;
        }

        /// <summary>
        /// Reads and writes the same field that ToBinaryStream serializes, so the value set here is
        /// what goes on the wire. The setter accepts any value, including IllegalCameraId, which is
        /// then written as is.
        /// </summary>
        public CameraS.CameraId CameraId
        {
            get
            {
                return this.cameraId;
            }

            set
            {
                this.cameraId = value;
            }
        }

        #region ICalrivoJaus_Func Members

        /// <summary>
        /// DefaultValueAttribute only annotates the property for tools that read it. Callers get
        /// the getter's false in either case.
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
        /// Returns a literal rather than the Id constant. Editing only Id leaves this getter still
        /// returning 8, and the response's Func_Id must change with them.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                return 8;
            }
        }

        /// <summary>
        /// The response returns the same string, so a rename has to be made in both classes.
        /// </summary>
        public override string Func_Name
        {
            get
            {
                return "StartCapturing";
            }
        }

        /// <summary>
        /// All eight classes in this file return 39 here, so only Func_Id and Func_Name tell the
        /// four commands apart.
        /// </summary>
        public override byte Func_InterfaceId
        {
            get
            {
                return 39;
            }
        }

        /// <summary>
        /// The int literal 0 is turned into a TU16 by an implicit conversion that TU16 must
        /// provide. Every class in this file returns the same 0.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

        #endregion

        #region ICalrivoSerialize Members
        /// <summary>
        /// The catch only uses throw;, which keeps the original stack trace, so a failure inside
        /// the writer reaches the caller unchanged.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The whole payload is this one enum value, and ParseBinaryStream reads back
                // exactly this value.
                CalrivoSerializeRoot.WriteEnum<CameraS.CameraId>(this.cameraId, writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Fills the object from the reader. Example: a stream written by ToBinaryStream with some
        /// camera id gives back that same id here, because exactly one enum is written and exactly
        /// one is read.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // If ReadEnum throws, this assignment never happens and cameraId keeps the value
                // it had before the call.
                this.cameraId = (CameraS.CameraId)CalrivoSerializeRoot.ReadEnum<CameraS.CameraId>(reader);

                // This is reached only when the camera id was read without error. Otherwise Parsed
                // becomes Parsed__Error and the exception propagates.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Parsed is set before rethrowing, so a caller that catches the exception can
                // still see ParsedStatus.Failed on this object.
                this.Parsed = ParsedStatus.Failed;
                // throw; rethrows the same exception object, so the caller sees the stack trace of
                // the failing read, not of this method.
                throw;
            }
        }
        #endregion
        //==============================================================================
    }

	/// <summary>
	/// An acknowledgement with no payload. Its Id, Func_Id and interface must stay equal to the
	/// request's so the pair still matches.
	/// </summary>
	[Response]
    public class StartCapturing_Response : DeviceResponse<StartCapturing_Response>
    {
        /// <summary>
        /// Matches StartCapturing_Request.Id. Changing one without the other breaks the pairing of
        /// request and response.
        /// </summary>
        public const byte Id = 8;
        //==============================================================================

        public StartCapturing_Response()
        {
        }

        #region ICalrivoJaus_Func Members

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Repeats the request's 8 as a literal, so this getter and the Id constant above must
        /// change together.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                return 8;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "StartCapturing";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 39;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

        #endregion

        #region ICalrivoSerialize Members
        /// <summary>
        /// Nothing is written because the response body is empty.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // The try block is empty, so nothing is written and the catch never runs. An empty
            // body on the wire is the whole response.
            try
            {
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Does not touch the reader, so any bytes left in the stream stay unread by this method.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Always reports success, since no bytes are consumed.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
        //==============================================================================		
    }

	/// <summary>
	/// Stops capturing on one camera. It has the same layout as StartCapturing_Request and differs
	/// only by Func_Id 9.
	/// </summary>
	[Request]
    public class StopCapturing_Request : DeviceRequest<StopCapturing_Request>
    {
        /// <summary>
        /// One more than StartCapturing's Id. Func_Id and Func_Name below must agree with it.
        /// </summary>
        public const byte Id = 9;
        //==============================================================================

        private CameraS.CameraId cameraId;

        public StopCapturing_Request()
        {
            // Same default as StartCapturing_Request: no usable camera until CameraId is set.
            cameraId = CameraS.CameraId.IllegalCameraId;
        }

        /// <summary>
        /// Builds a ready-to-send stop request for the given camera.
        /// </summary>
        public StopCapturing_Request(CameraS.CameraId cameraId)
        {
            this.cameraId = cameraId;
        }

        public CameraS.CameraId CameraId
        {
            get
            {
                return this.cameraId;
            }

            set
            {
                this.cameraId = value;
            }
        }

        #region ICalrivoJaus_Func Members

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Together with Func_Name, this is what distinguishes a stop from a start. The payload
        /// layout of the two requests is identical.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                return 9;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "StopCapturing";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 39;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

        #endregion

        #region ICalrivoSerialize Members
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // A single-field payload. Keep it in step with the read in ParseBinaryStream.
                CalrivoSerializeRoot.WriteEnum<CameraS.CameraId>(this.cameraId, writer);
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
                // Reads the same single enum that ToBinaryStream writes.
                this.cameraId = (CameraS.CameraId)CalrivoSerializeRoot.ReadEnum<CameraS.CameraId>(reader);

                // Reached only if ReadEnum returned normally. Otherwise the catch sets
                // ParsedStatus.Failed.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
        //==============================================================================
    }

	/// <summary>
	/// Empty acknowledgement for StopCapturing_Request, paired by Id 9.
	/// </summary>
	[Response]
    public class StopCapturing_Response : DeviceResponse<StopCapturing_Response>
    {
        /// <summary>
        /// Matches StopCapturing_Request.Id, so the acknowledgement pairs with the stop request and
        /// not the start request.
        /// </summary>
        public const byte Id = 9;
        //==============================================================================

        public StopCapturing_Response()
        {
        }

        #region ICalrivoJaus_Func Members

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get
            {
                return 9;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "StopCapturing";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 39;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

        #endregion

        #region ICalrivoSerialize Members
        /// <summary>
        /// The response body is empty, so nothing is written.
        /// </summary>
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
        /// Reports ParsedStatus.Complete without reading anything, because the response has no
        /// fields.
        /// </summary>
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
        //==============================================================================		
    }

	/// <summary>
	/// Turns line stretching on or off for one camera. The payload is the camera id followed by the
	/// flag.
	/// </summary>
	[Request]
    public class SetLineStretchEnable_Request : DeviceRequest<SetLineStretchEnable_Request>
    {
        /// <summary>
        /// Ids 10 and 11 are the two flag commands. Both add a TBool after the camera id.
        /// </summary>
        public const byte Id = 10;
        //==============================================================================

        private CameraS.CameraId cameraId;
        /// <summary>
        /// Serialized after cameraId. Its size on the wire is decided by TBool's own
        /// ToBinaryStream, not here.
        /// </summary>
        private TBool enable;

        public SetLineStretchEnable_Request()
        {
            cameraId = CameraS.CameraId.IllegalCameraId;
            // Leaves the flag at TBool's own default, so set Enable explicitly before sending.
            enable = new TBool();
        }

        /// <summary>
        /// Takes both payload fields at once. Example: a camera id and a true flag produce a
        /// request whose stream holds that enum followed by the flag.
        /// </summary>
        public SetLineStretchEnable_Request(CameraS.CameraId cameraId, TBool enable)
        {
            this.cameraId = cameraId;
            this.enable = enable;
        }

        public CameraS.CameraId CameraId
        {
            get
            {
                return this.cameraId;
            }

            set
            {
                this.cameraId = value;
            }
        }

        /// <summary>
        /// The setter replaces the whole TBool, so ToBinaryStream writes whatever value was
        /// assigned last.
        /// </summary>
        public TBool Enable
        {
            get
            {
                return this.enable;
            }

            set
            {
                this.enable = value;
            }
        }

        #region ICalrivoJaus_Func Members

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Func_Id 10 must match this class's Id constant and SetLineStretchEnable_Response's
        /// Func_Id.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                return 10;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "SetLineStretchEnable";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 39;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

        #endregion

        #region ICalrivoSerialize Members
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The camera id goes first, then the flag. ParseBinaryStream reads in this order,
                // so reordering either method breaks the other.
                CalrivoSerializeRoot.WriteEnum<CameraS.CameraId>(this.cameraId, writer);
                // The flag writes itself after the enum. Swapping this line with the WriteEnum
                // call changes the wire layout for every receiver.
                this.enable.ToBinaryStream(writer);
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
                // Must be read before the flag, matching the write order.
                this.cameraId = (CameraS.CameraId)CalrivoSerializeRoot.ReadEnum<CameraS.CameraId>(reader);
                // Because enable is passed as out, UnPack must assign a new value to enable before
                // it returns normally. The old value is never read.
                Globals.UnPack<TBool>(reader, out this.enable);

                // Parsed__Ok is set only after both fields are read. If the flag read fails,
                // cameraId already holds the newly read value while Parsed becomes Parsed__Error
                // and the exception is rethrown.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Also reached when only the flag read failed. In that case cameraId was already
                // replaced, so the object holds a mix of new and old fields.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
        //==============================================================================
    }

	/// <summary>
	/// Empty acknowledgement for SetLineStretchEnable_Request, paired by Id 10.
	/// </summary>
	[Response]
    public class SetLineStretchEnable_Response : DeviceResponse<SetLineStretchEnable_Response>
    {
        /// <summary>
        /// Matches SetLineStretchEnable_Request.Id, so the request and its acknowledgement pair by
        /// 10 on interface 39.
        /// </summary>
        public const byte Id = 10;
        //==============================================================================

        public SetLineStretchEnable_Response()
        {
        }

        #region ICalrivoJaus_Func Members

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get
            {
                return 10;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "SetLineStretchEnable";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 39;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

        #endregion

        #region ICalrivoSerialize Members
        /// <summary>
        /// Writes nothing, so the response to a line-stretch change carries no data back.
        /// </summary>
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
        /// Returns Complete without reading, the same as the other empty responses in this file.
        /// </summary>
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
        //==============================================================================		
    }

	/// <summary>
	/// Turns rectification on or off for one camera. It has the same layout as
	/// SetLineStretchEnable_Request and differs only by Func_Id 11.
	/// </summary>
	[Request]
    public class SetRectificationEnable_Request : DeviceRequest<SetRectificationEnable_Request>
    {
        /// <summary>
        /// The last of the four camera Ids. A new command here would need its own Id and Func_Id,
        /// unused by 8 to 11 on interface 39.
        /// </summary>
        public const byte Id = 11;
        //==============================================================================

        private CameraS.CameraId cameraId;
        /// <summary>
        /// Written after cameraId, the same layout as the line-stretch request, so the two streams
        /// differ only in the header Func_Id.
        /// </summary>
        private TBool enable;

        public SetRectificationEnable_Request()
        {
            // No usable camera and a default flag until both properties are set.
            cameraId = CameraS.CameraId.IllegalCameraId;
            enable = new TBool();
        }

        /// <summary>
        /// Sets the camera and the flag together, so neither one is left at its default from the
        /// parameterless constructor.
        /// </summary>
        public SetRectificationEnable_Request(CameraS.CameraId cameraId, TBool enable)
        {
            this.cameraId = cameraId;
            this.enable = enable;
        }

        public CameraS.CameraId CameraId
        {
            get
            {
                return this.cameraId;
            }

            set
            {
                this.cameraId = value;
            }
        }

        /// <summary>
        /// Assigning a new TBool here changes only the next ToBinaryStream output. Nothing is sent
        /// on assignment.
        /// </summary>
        public TBool Enable
        {
            get
            {
                return this.enable;
            }

            set
            {
                this.enable = value;
            }
        }

        #region ICalrivoJaus_Func Members

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Func_Id 11 must stay equal to the Id constant above and to
        /// SetRectificationEnable_Response's Func_Id.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                return 11;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "SetRectificationEnable";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 39;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

        #endregion

        #region ICalrivoSerialize Members
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The layout must match ParseBinaryStream: camera enum first, then the flag.
                CalrivoSerializeRoot.WriteEnum<CameraS.CameraId>(this.cameraId, writer);
                // The second and last field. A receiver reading only the camera id would leave the
                // flag unread in the stream.
                this.enable.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the camera enum, then the flag, mirroring ToBinaryStream. The count argument plays
        /// no part in what is read.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                this.cameraId = (CameraS.CameraId)CalrivoSerializeRoot.ReadEnum<CameraS.CameraId>(reader);
                // If this throws, the catch below runs with cameraId already updated by the line
                // before.
                Globals.UnPack<TBool>(reader, out this.enable);

                // If the flag read fails, cameraId already holds the new value while Parsed is set
                // to Parsed__Error.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Marks the failure before the exception leaves the method, whichever of the two
                // reads threw.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
        //==============================================================================
    }

	/// <summary>
	/// Empty acknowledgement for SetRectificationEnable_Request, paired by Id 11.
	/// </summary>
	[Response]
    public class SetRectificationEnable_Response : DeviceResponse<SetRectificationEnable_Response>
    {
        /// <summary>
        /// Matches SetRectificationEnable_Request.Id, so this acknowledgement pairs with the
        /// rectification request by 11.
        /// </summary>
        public const byte Id = 11;
        //==============================================================================

        public SetRectificationEnable_Response()
        {
        }

        #region ICalrivoJaus_Func Members

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get
            {
                return 11;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "SetRectificationEnable";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 39;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

        #endregion

        #region ICalrivoSerialize Members
        /// <summary>
        /// The empty try means the serialized response body is zero bytes.
        /// </summary>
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
        /// Completes without reading, because there are no fields to fill.
        /// </summary>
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
        //==============================================================================		
    }

	#endregion // Requests, Responses, Events and Variables
}
