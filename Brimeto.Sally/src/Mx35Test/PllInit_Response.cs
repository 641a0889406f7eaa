using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.Mx35Test
{
    // **********************************************************
    //  Response : PllInit
    //
    //  The Class that represents response of the PllInit
    // **********************************************************

    [ResponseAttribute()]
    public class PllInit_Response : DeviceResponse<PllInit_Response>
    {

        #region Ctor

        /// <summary>
        /// Builds an empty PllInit reply, which carries no fields in either direction on the wire.
        /// </summary>
        public PllInit_Response()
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
        /// Constant value specifying the ID of PllInit_Response message
        /// </summary>
        public const byte Id = 37;

        #endregion
        #region Function Attributes

        /// <summary>
        /// Returns Id
        /// </summary>
        public override byte Func_Id
        {
            // Must stay equal to the Id constant above and to the request with the same name,
            // since replies are matched by function id.
            get { return 37; }
        }

        /// <summary>
        /// Returns Name
        /// </summary>
        public override string Func_Name
        {
            get { return "PllInit"; }
        }

        /// <summary>
        /// Returns Interface Id
        /// </summary>
        public override byte Func_InterfaceId
        {
            // Every message in this set uses interface 47, so the pair of interface and function
            // id tells messages apart.
            get { return 47; }
        }

        /// <summary>
        /// Returns Default Timeout
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            // A value of zero here differs from the 1000 used by HeapStats, so this reply keeps
            // whatever timeout handling the base applies to zero.
            get { return (TU16)0; }
        }

        #endregion
        #region Stream IO

        /// <summary>
        /// Serializes this message to the writer stream
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // Nothing is written, so the serialized body of this reply is always zero bytes long.
            try
            {
            }

            catch (Exception)
            {
                // Rethrows with the original stack trace intact, so the caller sees exactly what
                // the writer raised.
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
                // No bytes are read, and count is ignored, so any payload that arrives with this
                // id is left unread in the stream.
                base.Parsed = ParsedStatus.Complete;
            }

            catch (Exception)
            {
                // Marks the failure before rethrowing, so a handler that catches the exception can
                // still inspect Parsed.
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
