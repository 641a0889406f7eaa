using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.Mx35Test
{
    // **********************************************************
    //  Response : SetRtcTime
    //
    //  The Class that represents response of the SetRtcTime
    // **********************************************************

    [ResponseAttribute()]
    public class SetRtcTime_Response : DeviceResponse<SetRtcTime_Response>
    {

        #region Ctor

        /// <summary>
        /// Builds an empty acknowledgement, which carries no fields.
        /// </summary>
        public SetRtcTime_Response()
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
        /// Constant value specifying the ID of SetRtcTime_Response message
        /// </summary>
        public const byte Id = 39;

        #endregion
        #region Function Attributes

        /// <summary>
        /// Returns Id
        /// </summary>
        public override byte Func_Id
        {
            // Shares id 39 with SetRtcTime_Request so the reply can be matched to it.
            get { return 39; }
        }

        /// <summary>
        /// Returns Name
        /// </summary>
        public override string Func_Name
        {
            // The name must match the request's so both sides describe the same function.
            get { return "SetRtcTime"; }
        }

        /// <summary>
        /// Returns Interface Id
        /// </summary>
        public override byte Func_InterfaceId
        {
            // Same interface as the rest of this set.
            get { return 47; }
        }

        /// <summary>
        /// Returns Default Timeout
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            // Zero timeout, as for most messages in this interface.
            get { return (TU16)0; }
        }

        #endregion
        #region Stream IO

        /// <summary>
        /// Serializes this message to the writer stream
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // An empty body; the reply signals only that the set was handled.
            try
            {
            }

            catch (Exception)
            {
                // Rethrows as is.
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
                // No bytes are consumed, whatever count says.
                base.Parsed = ParsedStatus.Complete;
            }

            catch (Exception)
            {
                // Parsed is set before the rethrow for the benefit of the handler.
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
