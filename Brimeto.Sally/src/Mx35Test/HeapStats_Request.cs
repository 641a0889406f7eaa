using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.Mx35Test
{
    // **********************************************************
    //  Request : HeapStats
    //
    //  The Class that represents request of the HeapStats
    //
    //  Description : Returns statistics of the heap.The latest
    //                sample is the current state of the heap.
    //                SinceLast shows how the heap has changed
    //                since the last sample was sampled.
    // **********************************************************

    [RequestAttribute()]
    public class HeapStats_Request : DeviceRequest<HeapStats_Request>
    {

        #region Ctor

        /// <summary>
        /// Constructs new instanse of HeapStats_Request
        /// </summary>
        public HeapStats_Request()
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
            // Returns false, so the message is visible to users.
            get
            {
                return false;
            }
        }

        #endregion
        #region Const

        /// <summary>
        /// Constant value specifying the ID of HeapStats_Request message
        /// </summary>
        public const byte Id = 7;

        #endregion
        #region Function Attributes

        /// <summary>
        /// Returns Id
        /// </summary>
        public override byte Func_Id
        {
            // Id 7 lies outside the 37–44 range used by the other messages here, yet it still
            // pairs with HeapStats_Response by this value.
            get { return 7; }
        }

        /// <summary>
        /// Returns Name
        /// </summary>
        public override string Func_Name
        {
            // The name is paired with the reply of the same name.
            get { return "HeapStats"; }
        }

        /// <summary>
        /// Returns Interface Id
        /// </summary>
        public override byte Func_InterfaceId
        {
            // Same interface id.
            get { return 47; }
        }

        /// <summary>
        /// Returns Default Timeout
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            // The only messages here with a non-zero timeout, 1000, shared with the reply.
            get { return (TU16)1000; }
        }

        #endregion
        #region Stream IO

        /// <summary>
        /// Serializes this message to the writer stream
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // No arguments are sent.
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
                // Nothing is read.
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
