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
    [Request()]
    public class MtrDacOut_Request : DeviceRequest<MtrDacOut_Request>
    {
        #region Data
        /// <summary>
        /// Paired with MtrDacOut_Response on interface 20.
        /// </summary>
        public const byte Id = 0x03;           // Function identifier

        // Definition of members
        private TU32 horAmpl;                  // Only Service
        /// <summary>
        /// All six fields are unsigned 32-bit, so none can carry a negative value.
        /// </summary>
        private TU32 horAngle;                 // Only Service
        private TU32 horPeak;                  // Only Service
        private TU32 vertAmpl;                 // Only Service
        private TU32 vertAngle;                // Only Service
        private TU32 vertPeak;                 // Only Service
        #endregion

        /// <summary>
        /// Parameterless constructor
        /// </summary>
        public MtrDacOut_Request()
        {
            // Each field starts from a fresh default so the request serializes before any setter
            // runs.
            horAmpl = new TU32();
            horAngle = new TU32();
            horPeak = new TU32();
            vertAmpl = new TU32();
            vertAngle = new TU32();
            vertPeak = new TU32();
        }

        /// <summary>
        /// Constructor for recreating an object from a supplied list of properties.
        /// </summary>
        public MtrDacOut_Request( TU32 horAmpl, TU32 horAngle, TU32 horPeak, TU32 vertAmpl, TU32 vertAngle, TU32 vertPeak )
        {
            // The argument order here is the wire order used in ToBinaryStream.
            this.horAmpl = horAmpl;
            this.horAngle = horAngle;
            this.horPeak = horPeak;
            this.vertAmpl = vertAmpl;
            this.vertAngle = vertAngle;
            this.vertPeak = vertPeak;
        }

        #region Parameter Access Methods
        /// <summary>
        /// Returns a reference to the HorAmpl member variable of type TU32.
        /// Only Service
        /// </summary>
        public TU32 HorAmpl
        {
            get { return horAmpl; }
            set { horAmpl = value; }
        }

        /// <summary>
        /// Returns a reference to the HorAngle member variable of type TU32.
        /// Only Service
        /// </summary>
        public TU32 HorAngle
        {
            get { return horAngle; }
            set { horAngle = value; }
        }

        /// <summary>
        /// Returns a reference to the HorPeak member variable of type TU32.
        /// Only Service
        /// </summary>
        public TU32 HorPeak
        {
            get { return horPeak; }
            set { horPeak = value; }
        }

        /// <summary>
        /// Returns a reference to the VertAmpl member variable of type TU32.
        /// Only Service
        /// </summary>
        public TU32 VertAmpl
        {
            get { return vertAmpl; }
            set { vertAmpl = value; }
        }

        /// <summary>
        /// Returns a reference to the VertAngle member variable of type TU32.
        /// Only Service
        /// </summary>
        public TU32 VertAngle
        {
            get { return vertAngle; }
            set { vertAngle = value; }
        }

        /// <summary>
        /// Returns a reference to the VertPeak member variable of type TU32.
        /// Only Service
        /// </summary>
        public TU32 VertPeak
        {
            get { return vertPeak; }
            set { vertPeak = value; }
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
            try
            {
                // Wire order is horizontal amplitude, angle and peak, then vertical in the same
                // sequence; ParseBinaryStream relies on this order.
                horAmpl.ToBinaryStream( writer );
                horAngle.ToBinaryStream( writer );
                horPeak.ToBinaryStream( writer );
                vertAmpl.ToBinaryStream( writer );
                vertAngle.ToBinaryStream( writer );
                vertPeak.ToBinaryStream( writer );
            }
            catch ( Exception )
            {
                // Rethrows unchanged, so the writer may be left holding a partial payload.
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
                // The reads mirror the write order exactly; inserting or moving a field here
                // without doing the same in ToBinaryStream corrupts the values.
                Globals.UnPack( reader, out horAmpl );
                Globals.UnPack( reader, out horAngle );
                Globals.UnPack( reader, out horPeak );
                Globals.UnPack( reader, out vertAmpl );
                Globals.UnPack( reader, out vertAngle );
                Globals.UnPack( reader, out vertPeak );
                // Set only after all six values are read.
                Parsed = ParsedStatus.Complete;
            }
            catch
            {
                // Invalid is set before rethrowing so a partial read is never taken as a full data
                // block.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }
}
