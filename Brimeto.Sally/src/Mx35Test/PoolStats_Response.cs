using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.Mx35Test
{
    // **********************************************************
    //  Response : PoolStats
    //
    //  The Class that represents response of the PoolStats
    // **********************************************************

    [ResponseAttribute()]
    public class PoolStats_Response : DeviceResponse<PoolStats_Response>
    {

        #region Ctor

        /// <summary>
        /// Starts with two zero-default signed 32-bit values and an empty process list.
        /// </summary>
        public PoolStats_Response()
            : base()
        {
            // TS32 is signed here, unlike the TU32 fields elsewhere; changing the type would
            // change how the bytes are read.
            _latest = new TS32();
            _sinceLast = new TS32();
            // An empty array means no processes are reported.
            _procChanged = new TArray<OseProcInfo>();
        }

        /// <summary>
        /// Stores all three arguments as given; a null list would throw on write.
        /// </summary>
        public PoolStats_Response(TS32 latest, TS32 sinceLast, TArray<OseProcInfo> procChanged)
            : base()
        {
            _latest = latest;
            _sinceLast = sinceLast;
            _procChanged = procChanged;
        }

        #endregion
        #region Properties

        /// <summary>
        /// First on the wire.
        /// </summary>
        TS32 _latest;
        /// <summary>
        /// Get/Sets the value of latest
        /// </summary>
        public TS32 Latest
        {
            get { return _latest; }
            set { _latest = value; }
        }

        /// <summary>
        /// Second on the wire.
        /// </summary>
        TS32 _sinceLast;
        /// <summary>
        /// Get/Sets the value of sinceLast
        /// </summary>
        public TS32 SinceLast
        {
            get { return _sinceLast; }
            set { _sinceLast = value; }
        }

        /// <summary>
        /// The variable-length list goes last, after the two fixed-size values.
        /// </summary>
        TArray<OseProcInfo> _procChanged;
        /// <summary>
        /// Get/Sets the value of procChanged
        /// </summary>
        public OseProcInfo[] ProcChanged
        {
            // Exposed as a plain array through TArray's conversion, while the wire form stays
            // TArray.
            get { return (OseProcInfo[])_procChanged; }
            // Setting the property goes through TArray's conversion from the plain array.
            set { _procChanged = (TArray<OseProcInfo>)value; }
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
        /// Constant value specifying the ID of PoolStats_Response message
        /// </summary>
        public const byte Id = 42;

        #endregion
        #region Function Attributes

        /// <summary>
        /// Returns Id
        /// </summary>
        public override byte Func_Id
        {
            // Must equal the request's id 42.
            get { return 42; }
        }

        /// <summary>
        /// Returns Name
        /// </summary>
        public override string Func_Name
        {
            // Paired with the request's name.
            get { return "PoolStats"; }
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
                ((DeviceValueType)_latest).ToBinaryStream(writer);
                ((DeviceValueType)_sinceLast).ToBinaryStream(writer);
                // The list is written last, so its length data follows the two fixed values.
                _procChanged.ToBinaryStream(writer);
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
                // Reads in the same order as the write: two values, then the list.
                Globals.UnPack<TS32>(reader, out _latest);
                Globals.UnPack<TS32>(reader, out _sinceLast);
                // The array's own encoding decides how many entries are read; count is not used.
                Globals.UnPack<TArray<OseProcInfo>>(reader, out _procChanged);

                // Set only after the list is read.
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
