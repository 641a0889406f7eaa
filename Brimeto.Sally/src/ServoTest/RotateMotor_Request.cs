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
    [Request()]
    public class RotateMotor_Request : DeviceRequest<RotateMotor_Request>
    {
        #region Data
        /// <summary>
        /// Shares the value 0x02 with OscilationDetect_Event; they differ by message kind, not by
        /// Id.
        /// </summary>
        public const byte Id = 0x02;           // Function identifier

        // Definition of members
        private TU32 horAmpl;                  // Only Service
        /// <summary>
        /// Signed, so negative values give the opposite direction; for example 3141 is about half a
        /// revolution per second.
        /// </summary>
        private TS32 horSpeed;                 // mrad/sec  1 rev/sec=6283 mrad/sec
        private TU32 vertAmpl;                 // Only Service
        private TS32 vertSpeed;                // mrad/sec  1 rev/sec=6283 mrad/sec
        #endregion

        /// <summary>
        /// Parameterless constructor
        /// </summary>
        public RotateMotor_Request()
        {
            // Every field gets a fresh default so an unset request still serializes all four
            // values.
            horAmpl = new TU32();
            horSpeed = new TS32();
            vertAmpl = new TU32();
            vertSpeed = new TS32();
        }

        /// <summary>
        /// Constructor for recreating an object from a supplied list of properties.
        /// </summary>
        public RotateMotor_Request( TU32 horAmpl, TS32 horSpeed, TU32 vertAmpl, TS32 vertSpeed )
        {
            // The argument order here is the wire order used in ToBinaryStream.
            this.horAmpl = horAmpl;
            this.horSpeed = horSpeed;
            this.vertAmpl = vertAmpl;
            this.vertSpeed = vertSpeed;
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
        /// Returns a reference to the HorSpeed member variable of type TS32.
        /// mrad/sec  1 rev/sec=6283 mrad/sec
        /// </summary>
        public TS32 HorSpeed
        {
            get { return horSpeed; }
            set { horSpeed = value; }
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
        /// Returns a reference to the VertSpeed member variable of type TS32.
        /// mrad/sec  1 rev/sec=6283 mrad/sec
        /// </summary>
        public TS32 VertSpeed
        {
            get { return vertSpeed; }
            set { vertSpeed = value; }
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
            try
            {
                // Wire order is horAmpl, horSpeed, vertAmpl, vertSpeed; the receiver relies on it,
                // so reordering breaks the format.
                horAmpl.ToBinaryStream( writer );
                horSpeed.ToBinaryStream( writer );
                vertAmpl.ToBinaryStream( writer );
                vertSpeed.ToBinaryStream( writer );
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
                // Must read in exactly the order written, or values land in the wrong fields.
                Globals.UnPack( reader, out horAmpl );
                Globals.UnPack( reader, out horSpeed );
                Globals.UnPack( reader, out vertAmpl );
                Globals.UnPack( reader, out vertSpeed );
                // Set only after all four fields are read.
                Parsed = ParsedStatus.Complete;
            }
            catch
            {
                // A short or failed read leaves the fields partly updated, but the status shows
                // the message as invalid.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }
}
