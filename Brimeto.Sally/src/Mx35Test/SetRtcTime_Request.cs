using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.Mx35Test
{
    // **********************************************************
    //  Request : SetRtcTime
    //
    //  The Class that represents request of the SetRtcTime
    //
    //  Description : The time is set the real time clock (RTC).
    //                The RTC is powered from battery in the mobile computer.
    // **********************************************************

    [RequestAttribute()]
    public class SetRtcTime_Request : DeviceRequest<SetRtcTime_Request>
    {

        #region Ctor

        /// <summary>
        /// Constructs new instanse of SetRtcTime_Request
        /// </summary>
        public SetRtcTime_Request()
            : base()
        {
            // Defaults to a fresh DateAndTime so a request built without arguments can still be
            // serialized.
            _newTime = new DateAndTime();
        }

        /// <summary>
        /// Stores the given time without copying, so NewTime and the caller share one object.
        /// </summary>
        public SetRtcTime_Request(DateAndTime newTime)
            : base()
        {
            _newTime = newTime;
        }

        #endregion
        #region Properties

        /// <summary>
        /// This is the time the device is asked to load into its clock, and it is the whole request
        /// body.
        /// </summary>
        DateAndTime _newTime;
        /// <summary>
        /// Get/Sets the value of newTime
        /// </summary>
        public DateAndTime NewTime
        {
            get { return _newTime; }
            // Accepts null; ToBinaryStream would then throw when the request is sent.
            set { _newTime = value; }
        }
        #endregion
        #region Defaults

        /// <summary>
        /// Get/Sets the value indicating whether this message is internal
        /// Some messages are internal to communication protocol between host and mc
        /// These messages are not visible to application users and should be ignored by UI
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        #endregion
        #region Const

        /// <summary>
        /// Constant value specifying the ID of SetRtcTime_Request message
        /// </summary>
        public const byte Id = 39;

        #endregion
        #region Function Attributes

        /// <summary>
        /// Returns Id
        /// </summary>
        public override byte Func_Id
        {
            get { return 39; }
        }

        /// <summary>
        /// Returns Name
        /// </summary>
        public override string Func_Name
        {
            get { return "SetRtcTime"; }
        }

        /// <summary>
        /// Returns Interface Id
        /// </summary>
        public override byte Func_InterfaceId
        {
            get { return 47; }
        }

        /// <summary>
        /// Returns Default Timeout
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get { return (TU16)0; }
        }

        #endregion
        #region Stream IO

        /// <summary>
        /// Serializes this message to the writer stream
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The only field written, so the request body is one serialized DateAndTime.
                _newTime.ToBinaryStream(writer);
            }

            catch (Exception)
            {
                // Rethrows unchanged to the sender.
                throw;
            }
        }

        /// <summary>
        /// De-serializes the give stream to this messages parameters
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // The read must match the single DateAndTime written above; any trailing bytes are
                // not read.
                Globals.UnPack<DateAndTime>(reader, out _newTime);

                // Success is recorded only after the time has been unpacked.
                base.Parsed = ParsedStatus.Complete;
            }

            catch (Exception)
            {
                // Parsed is set before the rethrow so handlers can see that parsing failed.
                base.Parsed = ParsedStatus.Failed;

                // The method that handles the messages may
                // want to be informed of this parsing error
                // and do a // proper response on the error
                throw;
            }
        }

        #endregion
    }

}
