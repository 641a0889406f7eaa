using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.Mx35Test
{
    // **********************************************************
    //  Request : GetSyncTimeStatus
    //
    //  The Class that represents request of the GetSyncTimeStatus
    // **********************************************************

    [RequestAttribute()]
    public class GetSyncTimeStatus_Request : DeviceRequest<GetSyncTimeStatus_Request>
    {

        #region Ctor

        /// <summary>
        /// Constructs new instanse of GetSyncTimeStatus_Request
        /// </summary>
        public GetSyncTimeStatus_Request()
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
            // Returns false, so the message is meant to be visible to users.
            get
            {
                return false;
            }
        }

        #endregion
        #region Const

        /// <summary>
        /// Constant value specifying the ID of GetSyncTimeStatus_Request message
        /// </summary>
        public const byte Id = 40;

        #endregion
        #region Function Attributes

        /// <summary>
        /// Returns Id
        /// </summary>
        public override byte Func_Id
        {
            // Shares id 40 with GetSyncTimeStatus_Response.
            get { return 40; }
        }

        /// <summary>
        /// Returns Name
        /// </summary>
        public override string Func_Name
        {
            // The name is paired with the reply of the same name.
            get { return "GetSyncTimeStatus"; }
        }

        /// <summary>
        /// Returns Interface Id
        /// </summary>
        public override byte Func_InterfaceId
        {
            // Same interface id as the others.
            get { return 47; }
        }

        /// <summary>
        /// Returns Default Timeout
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            // Zero timeout, like most requests here.
            get { return (TU16)0; }
        }

        #endregion
        #region Stream IO

        /// <summary>
        /// Serializes this message to the writer stream
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // The status query takes no arguments, so nothing is written.
            try
            {
            }

            catch (Exception)
            {
                // Rethrows unchanged.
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
                // Always succeeds, since nothing is read.
                base.Parsed = ParsedStatus.Complete;
            }

            catch (Exception)
            {
                // Parsed is set before the rethrow.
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
