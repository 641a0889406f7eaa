using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.ServoTest
{
    /// <summary>
    /// Indicates whether an osciliation has been detected or not.
    /// </summary>
    [DeviceEvent()]
    public class OscilationDetect_Event : DeviceEventFromServer<OscilationDetect_Event>
    {
        #region Data
        /// <summary>
        /// The event shares Id 0x02 with RotateMotor, so it can be told apart only by being an
        /// event rather than a request or response.
        /// </summary>
        public const byte Id = 0x02;           // Function identifier

        // Definition of members
        private TBool detect;                  // On, Off
        #endregion

        /// <summary>
        /// Parameterless constructor
        /// </summary>
        public OscilationDetect_Event()
        {
            // Starts from a fresh TBool so serializing works before any value is set.
            detect = new TBool();
        }

        /// <summary>
        /// Constructor for recreating an object from a supplied list of properties.
        /// </summary>
        public OscilationDetect_Event( TBool detect )
        {
            this.detect = detect;
        }

        #region Parameter Access Methods
        /// <summary>
        /// Returns a reference to the Detect member variable of type TBool.
        /// Normally On, Off
        /// </summary>
        public TBool Detect
        {
            get { return detect; }
            set { detect = value; }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Returns a unique identifier of this object type.
        /// </summary>
        public override byte Func_Id
        {
            get { return Id; }
        }

        /// <summary>
        /// Returns an indication whether this response message is sent between HiBridge and 
        /// Brimeto Connector or not.
        /// </summary>
        [DefaultValueAttribute( false )]
        public override bool IsInternal
        {
            get { return false; }
        }

        /// <summary>
        /// Returns a unique textual identifier (name) of this object type.
        /// </summary>
        public override string Func_Name
        {
            get { return "OscilationDetect"; }
        }

        /// <summary>
        /// Returns the interface identifier this function belongs to.
        /// </summary>
        public override byte Func_InterfaceId
        {
            get { return 20; }
        }
        #endregion

        #region Operations
        /// <summary>
        /// This operation is called for serializing all complex and simple parameters
        /// itself into the provided stream object.
        /// </summary>
        public override void ToBinaryStream( BinaryWriter writer )
        {
            try
            {
                // Writes only the one flag, so the payload of this event is exactly one TBool.
                detect.ToBinaryStream( writer );
            }
            catch ( Exception )
            {
                // Rethrows unchanged, keeping the original stack trace for the caller.
                throw;
            }
        }

        /// <summary>
        /// This operation is called for de-serializing all complex and simple parameters
        /// itself from the provided stream object.
        /// </summary>
        public override void ParseBinaryStream( BinaryReader reader, int count )
        {
            try
            {
                // Reads the flag back in the same order it was written; count is not checked
                // against the bytes consumed.
                Globals.UnPack( reader, out detect );
                // Marks the message as holding a full data block only after every field is read.
                Parsed = ParsedStatus.Complete;
            }
            catch
            {
                // Marks the message as invalid before passing the failure on, so callers can still
                // inspect its state.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }
}
