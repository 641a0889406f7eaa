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
    [Response()]
    public class FrequencyAnalysis_Response : DeviceResponse<FrequencyAnalysis_Response>
    {
        #region Data
        /// <summary>
        /// Matches the request Id so the reply pairs with FrequencyAnalysis_Request.
        /// </summary>
        public const byte Id = 0x06;           // Function identifier

        // Definition of members
        private TS32 frequency;                // mHz Response Frequency
        #endregion

        /// <summary>
        /// Parameterless constructor
        /// </summary>
        public FrequencyAnalysis_Response()
        {
            // Explicitly zero, so an unparsed response reads as 0 mHz.
            frequency = new TS32(0);
        }

        /// <summary>
        /// Constructor for recreating an object from a supplied list of properties.
        /// </summary>
        public FrequencyAnalysis_Response( TS32 frequency )
        {
            this.frequency = frequency;
        }

        #region Parameter Access Methods
        /// <summary>
        /// Returns a reference to the Frequency member variable of type TS32.
        /// mHz Response Frequency
        /// </summary>
        public TS32 Frequency
        {
            get { return frequency; }
            set { frequency = value; }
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
                // The only field, and so the whole payload.
                frequency.ToBinaryStream( writer );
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
                // Replaces the zero default with the value from the device.
                Globals.UnPack( reader, out frequency );
                // Set only after the frequency is read.
                Parsed = ParsedStatus.Complete;
            }
            catch
            {
                // Invalid is set before the failure is rethrown, leaving the previous frequency in
                // place.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }
}
