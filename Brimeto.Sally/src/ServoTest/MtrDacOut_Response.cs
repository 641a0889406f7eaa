using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.ServoTest
{
    /// <summary>
    /// Returs the motor dac output and peak value for horizontal and vertical motor
    /// </summary>
    [Response()]
    public class MtrDacOut_Response : DeviceResponse<MtrDacOut_Response>
    {
        #region Data
        /// <summary>
        /// Matches the request Id so the reply pairs with MtrDacOut_Request.
        /// </summary>
        public const byte Id = 0x03;           // Function identifier

        // Definition of members
        #endregion

        /// <summary>
        /// Parameterless constructor
        /// </summary>
        public MtrDacOut_Response()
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
            get { return "MtrDacOut"; }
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
            // This response defines no fields, so an empty payload is written.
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
                // Reads nothing; any bytes that count announces are left in the reader.
                Parsed = ParsedStatus.Complete;
            }
            catch
            {
                // Marks the message invalid before the failure goes on to the caller.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }
}
