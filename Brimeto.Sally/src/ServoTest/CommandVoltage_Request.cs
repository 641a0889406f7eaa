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
    [Request()]
    public class CommandVoltage_Request : DeviceRequest<CommandVoltage_Request>
    {
        #region Data
        /// <summary>
        /// Paired with CommandVoltage_Response on interface 20.
        /// </summary>
        public const byte Id = 0x04;           // Function identifier

        // Definition of members
        private TS32 horVoltage;               // Volt
        /// <summary>
        /// Signed, so a negative value is passed on as a negative voltage.
        /// </summary>
        private TS32 vertVoltage;              // Volt
        #endregion

        /// <summary>
        /// Parameterless constructor
        /// </summary>
        public CommandVoltage_Request()
        {
            // Both voltages start from a fresh default so the request can be sent before they are
            // set.
            horVoltage = new TS32();
            vertVoltage = new TS32();
        }

        /// <summary>
        /// Constructor for recreating an object from a supplied list of properties.
        /// </summary>
        public CommandVoltage_Request( TS32 horVoltage, TS32 vertVoltage )
        {
            // Argument order matches the wire order: horizontal, then vertical.
            this.horVoltage = horVoltage;
            this.vertVoltage = vertVoltage;
        }

        #region Parameter Access Methods
        /// <summary>
        /// Returns a reference to the horVoltage member variable of type TS32.
        /// Volt
        /// </summary>
        public TS32 HorVoltage
        {
            get { return horVoltage; }
            set { horVoltage = value; }
        }

        /// <summary>
        /// Returns a reference to the vertVoltage member variable of type TS32.
        /// Volt
        /// </summary>
        public TS32 VertVoltage
        {
            get { return vertVoltage; }
            set { vertVoltage = value; }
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
            try
            {
                // Horizontal is written before vertical; the receiver decodes them by position
                // alone.
                horVoltage.ToBinaryStream( writer );
                vertVoltage.ToBinaryStream( writer );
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
                // Must mirror the write order, or the two axes are swapped.
                Globals.UnPack( reader, out horVoltage );
                Globals.UnPack( reader, out vertVoltage );
                // Set only after both voltages are read.
                Parsed = ParsedStatus.Complete;
            }
            catch
            {
                // Invalid is set before rethrowing so a failed read is visible on the message.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }
}
