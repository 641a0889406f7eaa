using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.ServoTest
{
    /// <summary>
    /// Sets Rbs mode.
    /// </summary>
    [Request()]
    public class ApplyRbs_Request : DeviceRequest<ApplyRbs_Request>
    {
        #region Data
        /// <summary>
        /// Paired with ApplyRbs_Response on interface 20.
        /// </summary>
        public const byte Id = 0x07;           // Function identifier

        // Definition of members
        private ApplyRbsMode mode;             // Off Sin Wave Rand Fix
        /// <summary>
        /// Sent even in Off and Fix modes; only Sin Wave and Rand read it.
        /// </summary>
        private TD64 amplitude;                // 0.0-90.0[deg] Used in Sin Wave, Rand Mode
        /// <summary>
        /// Speed is in cycles per second, so 1.5 means one and a half cycles each second.
        /// </summary>
        private TD64 speed;                    // 0.0-1.5[cps] Used in Sin Wave, Rand Mode
        /// <summary>
        /// Eight bits unsigned, which fits the 1 to 100 range; values above 100 are still sent
        /// unchanged.
        /// </summary>
        private TU8 changeProb;                // 1-100[%] Used in Rand Mode
        #endregion

        /// <summary>
        /// Parameterless constructor
        /// </summary>
        public ApplyRbs_Request()
        {
            // Mode starts at the default enum value, which is what gets sent if Mode is never set.
            mode = new ApplyRbsMode();
            amplitude = new TD64();
            speed = new TD64();
            changeProb = new TU8();
        }

        /// <summary>
        /// Constructor for recreating an object from a supplied list of properties.
        /// </summary>
        public ApplyRbs_Request( ApplyRbsMode mode, TD64 amplitude, TD64 speed, TU8 changeProb )
        {
            this.mode = mode;
            this.amplitude = amplitude;
            this.speed = speed;
            this.changeProb = changeProb;
        }

        #region Parameter Access Methods
        /// <summary>
        /// Returns a reference to the Mode member variable of type ApplyRbsMode.
        /// Off Sin Wave Rand Fix
        /// </summary>
        public ApplyRbsMode Mode
        {
            get { return mode; }
            set { mode = value; }
        }

        /// <summary>
        /// Returns a reference to the Amplitude member variable of type TD64.
        /// 0.0-90.0[deg] Used in Sin Wave, Rand Mode
        /// </summary>
        public TD64 Amplitude
        {
            get { return amplitude; }
            set { amplitude = value; }
        }

        /// <summary>
        /// Returns a reference to the Speed member variable of type TD64.
        /// 0.0-1.5[cps] Used in Sin Wave, Rand Mode
        /// </summary>
        public TD64 Speed
        {
            get { return speed; }
            set { speed = value; }
        }

        /// <summary>
        /// Returns a reference to the ChangeProb member variable of type TU8.
        /// 1-100[%] Used in Rand Mode
        /// </summary>
        public TU8 ChangeProb
        {
            get { return changeProb; }
            set { changeProb = value; }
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
            get { return "ApplyRbs"; }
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
                // Mode is written first, followed by amplitude, speed and changeProb; the parser
                // depends on that order.
                CalrivoSerializeRoot.WriteEnum<ApplyRbsMode>( mode, writer );
                amplitude.ToBinaryStream( writer );
                speed.ToBinaryStream( writer );
                // changeProb is a single byte, so the payload ends with one byte after the two
                // doubles.
                changeProb.ToBinaryStream( writer );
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
                // Reads the mode first so the following fields line up with the written layout.
                mode = (ApplyRbsMode)CalrivoSerializeRoot.ReadEnum<ApplyRbsMode>( reader );
                Globals.UnPack( reader, out amplitude );
                Globals.UnPack( reader, out speed );
                Globals.UnPack( reader, out changeProb );
                // Set only after all four fields are read.
                Parsed = ParsedStatus.Complete;
            }
            catch
            {
                // Invalid is set before rethrowing so a partial read is never taken as valid.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }
}
