using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.ServoTest
{
    /// <summary>
    /// Controls whether a servo is turned On or Off
    /// </summary>
    [Request()]
    public class ServoOn_Request : DeviceRequest<ServoOn_Request>
    {
        #region Data
        /// <summary>
        /// Paired with ServoOn_Response on interface 20.
        /// </summary>
        public const byte Id = 0x05;           // Function identifier

        // Definition of members
        private TBool on;                      // On/Off
        #endregion

        /// <summary>
        /// Parameterless constructor
        /// </summary>
        public ServoOn_Request()
        {
            // Default TBool, so the request serializes even if On is never set.
            on = new TBool();
        }

        /// <summary>
        /// Constructor for recreating an object from a supplied list of properties.
        /// </summary>
        public ServoOn_Request( TBool on )
        {
            // Stores the caller's TBool rather than a copy, so later changes to it show here.
            this.on = on;
        }

        #region Parameter Access Methods
        /// <summary>
        /// Returns a reference to the On member variable of type TBool.
        /// On/Off
        /// </summary>
        public TBool On
        {
            get { return on; }
            set { on = value; }
        }
        #endregion

        #region Properties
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
        /// Returns a unique identifier of this object type.
        /// </summary>
        public override byte Func_Id
        {
            get { return Id; }
        }

        /// <summary>
        /// Returns a unique textual identifier (name) of this object type.
        /// </summary>
        public override string Func_Name
        {
            get { return "ServoOn"; }
        }

        /// <summary>
        /// Returns the interface identifier this function belongs to.
        /// </summary>
        public override byte Func_InterfaceId
        {
            get { return 20; }
        }

        /// <summary>
        /// Returns the default timeout
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get{ return (TU16)0; }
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
                // The single flag is the entire payload.
                on.ToBinaryStream( writer );
            }
            catch ( Exception )
            {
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
                // Reads the single flag written by ToBinaryStream.
                Globals.UnPack( reader, out on );
                // Set only after the flag is read.
                Parsed = ParsedStatus.Complete;
            }
            catch
            {
                // Failed is set before the failure is rethrown.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }
}
