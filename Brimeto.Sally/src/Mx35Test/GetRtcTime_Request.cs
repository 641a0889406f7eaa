using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.Mx35Test
{
    // **********************************************************
    //  Request : GetRtcTime
    //
    //  The Class that represents request of the GetRtcTime
    //
    //  Description : Gets current time from the RTC
    // **********************************************************

    [RequestAttribute()]
    public class GetRtcTime_Request : DeviceRequest<GetRtcTime_Request>
    {

        #region Ctor

        /// <summary>
        /// Constructs new instanse of GetRtcTime_Request
        /// </summary>
        public GetRtcTime_Request()
            : base()
        {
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
        /// Constant value specifying the ID of GetRtcTime_Request message
        /// </summary>
        public const byte Id = 38;

        #endregion
        #region Function Attributes

        /// <summary>
        /// Returns Id
        /// </summary>
        public override byte Func_Id
        {
            // Shares id 38 with GetRtcTime_Response; the request and reply are paired by this
            // number, so changing one side alone breaks the match.
            get { return 38; }
        }

        /// <summary>
        /// Returns Name
        /// </summary>
        public override string Func_Name
        {
            // The name repeats the one used by the matching reply and is used to identify the
            // function apart from the numeric id.
            get { return "GetRtcTime"; }
        }

        /// <summary>
        /// Returns Interface Id
        /// </summary>
        public override byte Func_InterfaceId
        {
            // Interface 47 is common to all messages here; only the function id differs between
            // them.
            get { return 47; }
        }

        /// <summary>
        /// Returns Default Timeout
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            // The timeout is zero, unlike HeapStats, which asks for 1000.
            get { return (TU16)0; }
        }

        #endregion
        #region Stream IO

        /// <summary>
        /// Serializes this message to the writer stream
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // The request carries no arguments, so its body on the wire is empty.
            try
            {
            }

            catch (Exception)
            {
                // Rethrows unchanged; no state is altered on a write failure.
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
                // Nothing is read and count is not checked, so parsing always succeeds unless the
                // base raises.
                base.Parsed = ParsedStatus.Complete;
            }

            catch (Exception)
            {
                // Parsed is set before the rethrow so the handler can tell a parse error from
                // other failures.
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
