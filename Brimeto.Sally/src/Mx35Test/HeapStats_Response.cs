using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.Mx35Test
{
    // **********************************************************
    //  Response : HeapStats
    //
    //  The Class that represents response of the HeapStats
    // **********************************************************

    [ResponseAttribute()]
    public class HeapStats_Response : DeviceResponse<HeapStats_Response>
    {

        #region Ctor

        /// <summary>
        /// Both samples start as fresh descriptors so an unparsed reply can still be written.
        /// </summary>
        public HeapStats_Response()
            : base()
        {
            _latest = new HeapStatsDesc();
            _sinceLast = new HeapStatsDesc();
        }

        /// <summary>
        /// Stores both descriptors by reference.
        /// </summary>
        public HeapStats_Response(HeapStatsDesc latest, HeapStatsDesc sinceLast)
            : base()
        {
            _latest = latest;
            _sinceLast = sinceLast;
        }

        #endregion
        #region Properties

        /// <summary>
        /// The current heap state, per the request description; it is first on the wire.
        /// </summary>
        HeapStatsDesc _latest;
        /// <summary>
        /// Get/Sets the value of latest
        /// </summary>
        public HeapStatsDesc Latest
        {
            get { return _latest; }
            set { _latest = value; }
        }

        /// <summary>
        /// The change since the previous sample; it is second on the wire.
        /// </summary>
        HeapStatsDesc _sinceLast;
        /// <summary>
        /// Get/Sets the value of sinceLast
        /// </summary>
        public HeapStatsDesc SinceLast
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
            // Returns false, so the stats are user-visible.
            get
            {
                return false;
            }
        }

        #endregion
        #region Const

        /// <summary>
        /// Constant value specifying the ID of HeapStats_Response message
        /// </summary>
        public const byte Id = 7;

        #endregion
        #region Function Attributes

        /// <summary>
        /// Returns Id
        /// </summary>
        public override byte Func_Id
        {
            // Must equal the request's id 7.
            get { return 7; }
        }

        /// <summary>
        /// Returns Name
        /// </summary>
        public override string Func_Name
        {
            // Paired with the request's name.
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
            // Matches the request's 1000.
            get { return (TU16)1000; }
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
                // Latest is written before SinceLast, and the parse reads them in that same order.
                // Because both have the same type, swapping them would not fail; it would only
                // mislabel the two samples.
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
                // Read first, matching the write order.
                Globals.UnPack<HeapStatsDesc>(reader, out _latest);
                // Read second; bytes beyond it are not read.
                Globals.UnPack<HeapStatsDesc>(reader, out _sinceLast);

                // Set only after both descriptors are unpacked.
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
