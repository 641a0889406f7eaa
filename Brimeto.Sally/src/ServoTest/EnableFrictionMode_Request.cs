using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.ServoTest
{
    /// <summary>
    /// Puts the servo in friction mode, i.e. the serov locks in its position.
    /// </summary>
    [Request()]
    public class EnableFrictionMode_Request : DeviceRequest<EnableFrictionMode_Request>
    {
        #region Data
        /// <summary>
        /// Request and response both use 0x01 on interface 20, which is how a reply is matched to
        /// this request.
        /// </summary>
        public const byte Id = 0x01;           // Function identifier

        // Definition of members
        private TBool enable;                  // Enable or Disable friction mode
        #endregion

        /// <summary>
        /// Parameterless constructor
        /// </summary>
        public EnableFrictionMode_Request()
        {
            // Default TBool, so the request can be serialized even if Enable is never assigned.
            enable = new TBool();
        }

        /// <summary>
        /// Constructor for recreating an object from a supplied list of properties.
        /// </summary>
        public EnableFrictionMode_Request( TBool enable )
        {
            // Keeps the caller's instance rather than a copy, so later changes through that
            // reference show up here.
            this.enable = enable;
        }

        #region Parameter Access Methods
        /// <summary>
        /// Returns a reference to the Enable member variable of type TBool.
        /// Enable or Disable friction mode
        /// </summary>
        public TBool Enable
        {
            get { return enable; }
            set { enable = value; }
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
            get { return "EnableFrictionMode"; }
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
            // Zero is returned as the default timeout; what zero means is decided by the base
            // request handling.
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
                // The single TBool is the whole payload; the reader on the other side expects
                // nothing more.
                enable.ToBinaryStream( writer );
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
                // Must stay in the same field order as ToBinaryStream.
                Globals.UnPack( reader, out enable );
                Parsed = ParsedStatus.Complete;
            }
            catch
            {
                // Invalid is set before rethrowing so a partly read message is never taken as
                // valid.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }
}
