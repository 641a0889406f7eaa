using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.Mx35Test
{
    // **********************************************************
    //  Response : GetSyncTimeStatus
    //
    //  The Class that represents response of the GetSyncTimeStatus
    // **********************************************************

    [ResponseAttribute()]
    public class GetSyncTimeStatus_Response : DeviceResponse<GetSyncTimeStatus_Response>
    {

        #region Ctor

        /// <summary>
        /// Gives every field a non-null default: empty strings, a zero count and two false flags.
        /// This lets a fresh reply serialize without null checks.
        /// </summary>
        public GetSyncTimeStatus_Response()
            : base()
        {
            _syncTimeMode = new TStringA();
            _globalTimeSyncCount = new TU32((UInt32)0);
            _latestSyncType = new TStringA();
            _oseRtcSet = new TBool((Boolean)false);
            _pllLocked = new TBool((Boolean)false);
        }

        /// <summary>
        /// The arguments are stored as given; passing null for any field makes ToBinaryStream throw
        /// later.
        /// </summary>
        public GetSyncTimeStatus_Response(TStringA syncTimeMode, TU32 globalTimeSyncCount, TStringA latestSyncType, TBool oseRtcSet, TBool pllLocked)
            : base()
        {
            _syncTimeMode = syncTimeMode;
            _globalTimeSyncCount = globalTimeSyncCount;
            _latestSyncType = latestSyncType;
            _oseRtcSet = oseRtcSet;
            _pllLocked = pllLocked;
        }

        #endregion
        #region Properties

        /// <summary>
        /// The first field on the wire; its position must stay first in both read and write.
        /// </summary>
        TStringA _syncTimeMode;
        /// <summary>
        /// Get/Sets the value of syncTimeMode
        /// </summary>
        public TStringA SyncTimeMode
        {
            get { return _syncTimeMode; }
            set { _syncTimeMode = value; }
        }

        /// <summary>
        /// A 32-bit unsigned count, second on the wire.
        /// </summary>
        TU32 _globalTimeSyncCount;
        /// <summary>
        /// Get/Sets the value of globalTimeSyncCount
        /// </summary>
        public TU32 GlobalTimeSyncCount
        {
            get { return _globalTimeSyncCount; }
            set { _globalTimeSyncCount = value; }
        }

        /// <summary>
        /// Third on the wire, after the count.
        /// </summary>
        TStringA _latestSyncType;
        /// <summary>
        /// Get/Sets the value of latestSyncType
        /// </summary>
        public TStringA LatestSyncType
        {
            get { return _latestSyncType; }
            set { _latestSyncType = value; }
        }

        /// <summary>
        /// Fourth on the wire; it must come before PllLocked.
        /// </summary>
        TBool _oseRtcSet;
        /// <summary>
        /// Get/Sets the value of oseRtcSet
        /// </summary>
        public TBool OseRtcSet
        {
            get { return _oseRtcSet; }
            set { _oseRtcSet = value; }
        }

        /// <summary>
        /// The last field written and read.
        /// </summary>
        TBool _pllLocked;
        /// <summary>
        /// Get/Sets the value of pllLocked
        /// </summary>
        public TBool PllLocked
        {
            get { return _pllLocked; }
            set { _pllLocked = value; }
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
            // Getter returns false, so the status is shown to users.
            get
            {
                return false;
            }
        }

        #endregion
        #region Const

        /// <summary>
        /// Constant value specifying the ID of GetSyncTimeStatus_Response message
        /// </summary>
        public const byte Id = 40;

        #endregion
        #region Function Attributes

        /// <summary>
        /// Returns Id
        /// </summary>
        public override byte Func_Id
        {
            // Must equal the request's id 40.
            get { return 40; }
        }

        /// <summary>
        /// Returns Name
        /// </summary>
        public override string Func_Name
        {
            // Paired with the request of the same name.
            get { return "GetSyncTimeStatus"; }
        }

        /// <summary>
        /// Returns Interface Id
        /// </summary>
        public override byte Func_InterfaceId
        {
            // Same interface 47.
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
            // Writes fields in the order SyncTimeMode, GlobalTimeSyncCount, LatestSyncType,
            // OseRtcSet, PllLocked. ParseBinaryStream reads them in the same order, so the two
            // lists must change together.
            try
            {
                ((DeviceValueType)_syncTimeMode).ToBinaryStream(writer);
                ((DeviceValueType)_globalTimeSyncCount).ToBinaryStream(writer);
                ((DeviceValueType)_latestSyncType).ToBinaryStream(writer);
                ((DeviceValueType)_oseRtcSet).ToBinaryStream(writer);
                ((DeviceValueType)_pllLocked).ToBinaryStream(writer);
            }

            catch (Exception)
            {
                // Rethrows; earlier fields may already have been written.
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
                // The two strings are interleaved with the other fields, so reordering any read
                // shifts every field after it.
                Globals.UnPack<TStringA>(reader, out _syncTimeMode);
                // Read second, as a 32-bit unsigned value.
                Globals.UnPack<TU32>(reader, out _globalTimeSyncCount);
                // The second string, read after the count.
                Globals.UnPack<TStringA>(reader, out _latestSyncType);
                // The first of the two flags, read in the same order as they are written.
                Globals.UnPack<TBool>(reader, out _oseRtcSet);
                // The final field; count is not checked against the bytes consumed.
                Globals.UnPack<TBool>(reader, out _pllLocked);

                // Set only after all five fields unpack.
                base.Parsed = ParsedStatus.Complete;
            }

            catch (Exception)
            {
                // Fields read before the failure keep their new values; the rest keep old ones.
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
