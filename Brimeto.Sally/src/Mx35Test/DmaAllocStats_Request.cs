using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.Mx35Test
{
    // **********************************************************
    //  Request : DmaAllocStats
    //
    //  The Class that represents request of the DmaAllocStats
    //
    //  Description : Returns statistics of allocation ranges in
    //                the DMA area.
    //                This statistics is used to debug how the
    //                DMA areas are allocated
    //                during a run. The latest sample is the
    //                current state of ranges.SinceLast shows
    //                how the heap has changed since the last
    //                sample was sampled.
    // **********************************************************

    [RequestAttribute()]
    public class DmaAllocStats_Request : DeviceRequest<DmaAllocStats_Request>
    {

        #region Ctor

        /// <summary>
        /// Constructs new instanse of DmaAllocStats_Request
        /// </summary>
        public DmaAllocStats_Request()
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
            // Returns false, so the message is user-visible.
            get
            {
                return false;
            }
        }

        #endregion
        #region Const

        /// <summary>
        /// Constant value specifying the ID of DmaAllocStats_Request message
        /// </summary>
        public const byte Id = 41;

        #endregion
        #region Function Attributes

        /// <summary>
        /// Returns Id
        /// </summary>
        public override byte Func_Id
        {
            // Shares id 41 with DmaAllocStats_Response.
            get { return 41; }
        }

        /// <summary>
        /// Returns Name
        /// </summary>
        public override string Func_Name
        {
            // Paired with the reply of the same name.
            get { return "DmaAllocStats"; }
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
            // Zero timeout, unlike HeapStats' 1000.
            get { return (TU16)0; }
        }

        #endregion
        #region Stream IO

        /// <summary>
        /// Serializes this message to the writer stream
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // No arguments are written.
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
