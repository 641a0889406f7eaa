using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.ServoTest
{
    /// <summary>
    /// Commands to the specified voltages the horizontal and vertical motor
    /// </summary>
    [Response()]
    public class CommandVoltage_Response : DeviceResponse<CommandVoltage_Response>
    {
        #region Data
        /// <summary>
        /// Matches the request Id so the reply pairs with CommandVoltage_Request.
        /// </summary>
        public const byte Id = 0x04;           // Function identifier

        // Definition of members
        #endregion

        /// <summary>
        /// Parameterless constructor
        /// </summary>
        public CommandVoltage_Response()
        {
        }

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
            get { return "CommandVoltage"; }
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
            // No fields, so nothing is written.
            try
            {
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
                // Always succeeds, since there is nothing to read.
                Parsed = ParsedStatus.Complete;
            }
            catch
            {
                // Marks the message invalid before passing any failure on.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }
}
