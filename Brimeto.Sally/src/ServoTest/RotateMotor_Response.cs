using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.ServoTest
{
    /// <summary>
    /// Rotates the horizontal and vertical motor with the specified speeds.
    /// </summary>
    [Response()]
    public class RotateMotor_Response : DeviceResponse<RotateMotor_Response>
    {
        #region Data
        /// <summary>
        /// Matches RotateMotor_Request so the reply pairs with it.
        /// </summary>
        public const byte Id = 0x02;           // Function identifier

        // Definition of members
        #endregion

        /// <summary>
        /// Parameterless constructor
        /// </summary>
        public RotateMotor_Response()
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
            get { return "RotateMotor"; }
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
            // No payload to write for this response.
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
                // Nothing to read, so the response is always marked parsed.
                Parsed = ParsedStatus.Complete;
            }
            catch
            {
                // Failures are marked invalid and then passed on, as in every message here.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }
}
