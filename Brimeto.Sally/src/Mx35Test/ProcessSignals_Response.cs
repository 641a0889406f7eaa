using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.Mx35Test
{
    // **********************************************************
    //  Response : ProcessSignals
    //
    //  The Class that represents response of the ProcessSignals
    // **********************************************************

    [ResponseAttribute()]
    public class ProcessSignals_Response : DeviceResponse<ProcessSignals_Response>
    {

        #region Ctor

        /// <summary>
        /// Starts with an empty list, meaning no signals.
        /// </summary>
        public ProcessSignals_Response()
            : base()
        {
            // Empty rather than null, so ToBinaryStream works on a fresh reply.
            _signalList = new TArray<OseSignalInfo>();
        }

        /// <summary>
        /// Stores the list as given; null would throw on write.
        /// </summary>
        public ProcessSignals_Response(TArray<OseSignalInfo> signalList)
            : base()
        {
            _signalList = signalList;
        }

        #endregion
        #region Properties

        /// <summary>
        /// The whole reply body is this one array.
        /// </summary>
        TArray<OseSignalInfo> _signalList;
        /// <summary>
        /// Get/Sets the value of signalList
        /// </summary>
        public OseSignalInfo[] SignalList
        {
            // The getter converts the stored TArray to a plain array.
            get { return (OseSignalInfo[])_signalList; }
            // The setter converts a plain array back to a TArray.
            set { _signalList = (TArray<OseSignalInfo>)value; }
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
        /// Constant value specifying the ID of ProcessSignals_Response message
        /// </summary>
        public const byte Id = 43;

        #endregion
        #region Function Attributes

        /// <summary>
        /// Returns Id
        /// </summary>
        public override byte Func_Id
        {
            // Must equal the request's id 43.
            get { return 43; }
        }

        /// <summary>
        /// Returns Name
        /// </summary>
        public override string Func_Name
        {
            // Paired with the request's name.
            get { return "ProcessSignals"; }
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
                // The only field written.
                _signalList.ToBinaryStream(writer);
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
                // The entry count comes from the array encoding, not from count.
                Globals.UnPack<TArray<OseSignalInfo>>(reader, out _signalList);

                // Set after the array is read.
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
