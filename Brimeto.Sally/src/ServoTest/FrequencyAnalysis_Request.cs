using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.ServoTest
{
    /// <summary>
    /// Starts the frequency analysis with servo.
    /// </summary>
    [Request()]
    public class FrequencyAnalysis_Request : DeviceRequest<FrequencyAnalysis_Request>
    {
        #region Data
        /// <summary>
        /// Paired with FrequencyAnalysis_Response, which carries a measured frequency back.
        /// </summary>
        public const byte Id = 0x06;           // Function identifier

        // Definition of members
        private FreqAnalMode mode;             // Stop, Half step, Impulse, Sin Wave
        /// <summary>
        /// Sent in every mode, though only the Sin Wave mode uses it; nothing here enforces the 10
        /// to 3000 range.
        /// </summary>
        private TS32 frequency;                // 10-3000 Hz Only Used in Sin Wave mode
        /// <summary>
        /// Double precision; the 0 to 90 degree range is not checked when the value is set or
        /// serialized.
        /// </summary>
        private TD64 amplitude;                // 0.0-90.0 degree Only Used in Sin Wave mode
        /// <summary>
        /// The sign gives the direction: for example, -100 turns counterclockwise and 100 turns
        /// clockwise.
        /// </summary>
        private TS32 rotationSpeed;            // negative: CounterClockWise Positive ClockWise
        #endregion

        /// <summary>
        /// Parameterless constructor
        /// </summary>
        public FrequencyAnalysis_Request()
        {
            // Mode starts at the default enum value, which is what gets sent if Mode is never set.
            mode = new FreqAnalMode();
            frequency = new TS32();
            amplitude = new TD64();
            rotationSpeed = new TS32();
        }

        /// <summary>
        /// Constructor for recreating an object from a supplied list of properties.
        /// </summary>
        public FrequencyAnalysis_Request( FreqAnalMode mode, TS32 frequency, TD64 amplitude, TS32 rotationSpeed )
        {
            this.mode = mode;
            this.frequency = frequency;
            this.amplitude = amplitude;
            this.rotationSpeed = rotationSpeed;
        }

        #region Parameter Access Methods
        /// <summary>
        /// Returns a reference to the Mode member variable of type FreqAnalMode.
        /// Stop, Half step, Impulse, Sin Wave
        /// </summary>
        public FreqAnalMode Mode
        {
            get { return mode; }
            set { mode = value; }
        }

        /// <summary>
        /// Returns a reference to the Frequency member variable of type TS32.
        /// 10-3000 Hz Only Used in Sin Wave mode
        /// </summary>
        public TS32 Frequency
        {
            get { return frequency; }
            set { frequency = value; }
        }

        /// <summary>
        /// Returns a reference to the Amplitude member variable of type TD64.
        /// 0.0-90.0 degree Only Used in Sin Wave mode
        /// </summary>
        public TD64 Amplitude
        {
            get { return amplitude; }
            set { amplitude = value; }
        }

        /// <summary>
        /// Returns a reference to the RotationSpeed member variable of type TS32.
        /// negative: CounterClockWise Positive ClockWise
        /// </summary>
        public TS32 RotationSpeed
        {
            get { return rotationSpeed; }
            set { rotationSpeed = value; }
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
            get { return "FrequencyAnalysis"; }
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
                // The mode goes first through the enum helper; the numeric fields follow in the
                // order frequency, amplitude, rotationSpeed.
                CalrivoSerializeRoot.WriteEnum<FreqAnalMode>( mode, writer );
                // Frequency and amplitude are written in every mode so the layout stays fixed
                // whatever the mode.
                frequency.ToBinaryStream( writer );
                amplitude.ToBinaryStream( writer );
                rotationSpeed.ToBinaryStream( writer );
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
                // The mode must be read first, because every field after it is found by its
                // position.
                mode = (FreqAnalMode)CalrivoSerializeRoot.ReadEnum<FreqAnalMode>( reader );
                Globals.UnPack( reader, out frequency );
                Globals.UnPack( reader, out amplitude );
                Globals.UnPack( reader, out rotationSpeed );
                // Set only after the mode and all three numeric fields are read.
                Parsed = ParsedStatus.Complete;
            }
            catch
            {
                // An enum or numeric read failure marks the message invalid before rethrowing.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }
}
