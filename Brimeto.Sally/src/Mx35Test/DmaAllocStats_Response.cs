using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.Mx35Test
{
    // **********************************************************
    //  Response : DmaAllocStats
    //
    //  The Class that represents response of the DmaAllocStats
    // **********************************************************

    [ResponseAttribute()]
    public class DmaAllocStats_Response : DeviceResponse<DmaAllocStats_Response>
    {

        #region Ctor

        /// <summary>
        /// Non-null defaults so that serializing before a parse does not throw.
        /// </summary>
        public DmaAllocStats_Response()
            : base()
        {
            // Holds the current state of the ranges.
            _latest = new DmaAllocStatsDesc();
            // Holds the change since the previous sample.
            _sinceLast = new DmaAllocStatsDesc();
        }

        /// <summary>
        /// Stores both descriptors as given, without copying.
        /// </summary>
        public DmaAllocStats_Response(DmaAllocStatsDesc latest, DmaAllocStatsDesc sinceLast)
            : base()
        {
            _latest = latest;
            _sinceLast = sinceLast;
        }

        #endregion
        #region Properties

        /// <summary>
        /// First on the wire.
        /// </summary>
        DmaAllocStatsDesc _latest;
        /// <summary>
        /// Get/Sets the value of latest
        /// </summary>
        public DmaAllocStatsDesc Latest
        {
            get { return _latest; }
            set { _latest = value; }
        }

        /// <summary>
        /// Second on the wire.
        /// </summary>
        DmaAllocStatsDesc _sinceLast;
        /// <summary>
        /// Get/Sets the value of sinceLast
        /// </summary>
        public DmaAllocStatsDesc SinceLast
        {
            get { return _sinceLast; }
            set { _sinceLast = value; }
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
        /// Constant value specifying the ID of DmaAllocStats_Response message
        /// </summary>
        public const byte Id = 41;

        #endregion
        #region Function Attributes

        /// <summary>
        /// Returns Id
        /// </summary>
        public override byte Func_Id
        {
            // Must equal the request's id 41.
            get { return 41; }
        }

        /// <summary>
        /// Returns Name
        /// </summary>
        public override string Func_Name
        {
            // Paired with the request's name.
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
            // Zero timeout.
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
                // Both fields share one type, so a swapped order would be misread without any
                // error. The write order must match the parse order.
                _latest.ToBinaryStream(writer);
                _sinceLast.ToBinaryStream(writer);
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
                // Read first, in step with the write order.
                Globals.UnPack<DmaAllocStatsDesc>(reader, out _latest);
                // Read second.
                Globals.UnPack<DmaAllocStatsDesc>(reader, out _sinceLast);

                // Set only after both are unpacked.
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
