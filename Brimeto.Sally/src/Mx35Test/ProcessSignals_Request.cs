using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.Mx35Test
{
    // **********************************************************
    //  Request : ProcessSignals
    //
    //  The Class that represents request of the ProcessSignals
    //
    //  Description : Returns statistics of signals of the given process.
    // **********************************************************

    [RequestAttribute()]
    public class ProcessSignals_Request : DeviceRequest<ProcessSignals_Request>
    {

        #region Ctor

        /// <summary>
        /// Constructs new instanse of ProcessSignals_Request
        /// </summary>
        public ProcessSignals_Request()
            : base()
        {
            // A default TU32 is used until a pid is given.
            _pid = new TU32();
        }

        /// <summary>
        /// Takes the id of the process whose signals are requested.
        /// </summary>
        public ProcessSignals_Request(TU32 pid)
            : base()
        {
            _pid = pid;
        }

        #endregion
        #region Properties

        /// <summary>
        /// The only request argument, sent as an unsigned 32-bit value.
        /// </summary>
        TU32 _pid;
        /// <summary>
        /// Get/Sets the value of pid
        /// </summary>
        public TU32 Pid
        {
            get { return _pid; }
            set { _pid = value; }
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
        /// Constant value specifying the ID of ProcessSignals_Request message
        /// </summary>
        public const byte Id = 43;

        #endregion
        #region Function Attributes

        /// <summary>
        /// Returns Id
        /// </summary>
        public override byte Func_Id
        {
            // Shares id 43 with ProcessSignals_Response.
            get { return 43; }
        }

        /// <summary>
        /// Returns Name
        /// </summary>
        public override string Func_Name
        {
            // Paired with the reply.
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
            // The whole body is the single pid.
            try
            {
                ((DeviceValueType)_pid).ToBinaryStream(writer);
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
                // The read must mirror the single TU32 write.
                Globals.UnPack<TU32>(reader, out _pid);

                // Set after the pid is read.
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
