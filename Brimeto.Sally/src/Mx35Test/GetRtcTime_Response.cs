using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.Mx35Test
{
    // **********************************************************
    //  Response : GetRtcTime
    //
    //  The Class that represents response of the GetRtcTime
    // **********************************************************

    [ResponseAttribute()]
    public class GetRtcTime_Response : DeviceResponse<GetRtcTime_Response>
    {

        #region Ctor

        /// <summary>
        /// Starts with a fresh DateAndTime so that ToBinaryStream has a value to write even before
        /// a reply is parsed.
        /// </summary>
        public GetRtcTime_Response()
            : base()
        {
            _currentTime = new DateAndTime();
        }

        /// <summary>
        /// Keeps the caller's instance as given; later changes made through CurrentTime act on that
        /// same object.
        /// </summary>
        public GetRtcTime_Response(DateAndTime currentTime)
            : base()
        {
            _currentTime = currentTime;
        }

        #endregion
        #region Properties

        /// <summary>
        /// Written and read as the whole body of the reply; the layout is whatever DateAndTime
        /// defines.
        /// </summary>
        DateAndTime _currentTime;
        /// <summary>
        /// Get/Sets the value of currentTime
        /// </summary>
        public DateAndTime CurrentTime
        {
            get { return _currentTime; }
            set { _currentTime = value; }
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
        /// Constant value specifying the ID of GetRtcTime_Response message
        /// </summary>
        public const byte Id = 38;

        #endregion
        #region Function Attributes

        /// <summary>
        /// Returns Id
        /// </summary>
        public override byte Func_Id
        {
            get { return 38; }
        }

        /// <summary>
        /// Returns Name
        /// </summary>
        public override string Func_Name
        {
            get { return "GetRtcTime"; }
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
                // The time is the only field, so the wire body is exactly one serialized
                // DateAndTime.
                _currentTime.ToBinaryStream(writer);
            }

            catch (Exception)
            {
                // Rethrows unchanged; a half-written time may already be in the stream.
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
                // Replaces the current value with the one read; the order must mirror
                // ToBinaryStream.
                Globals.UnPack<DateAndTime>(reader, out _currentTime);

                // Reached only when the unpack returned without throwing.
                base.Parsed = ParsedStatus.Complete;
            }

            catch (Exception)
            {
                // Parsed is set before the rethrow; _currentTime may be left holding the value
                // unpack gave it.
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
