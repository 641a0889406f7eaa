using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.Mx35Test
{
    // **********************************************************
    //  Response : OneWireReadCache
    //
    //  The Class that represents response of the OneWireReadCache
    // **********************************************************

    [ResponseAttribute()]
    public class OneWireReadCache_Response : DeviceResponse<OneWireReadCache_Response>
    {

        #region Ctor

        /// <summary>
        /// Starts with an empty array, meaning no cached sensors.
        /// </summary>
        public OneWireReadCache_Response()
            : base()
        {
            // Empty rather than null, so the reply can be written before parsing.
            _data = new TArray<OneWireData>();
        }

        /// <summary>
        /// Stores the array as given; null would throw on write.
        /// </summary>
        public OneWireReadCache_Response(TArray<OneWireData> data)
            : base()
        {
            _data = data;
        }

        #endregion
        #region Properties

        /// <summary>
        /// The whole reply body is this array of sensor readings.
        /// </summary>
        TArray<OneWireData> _data;
        /// <summary>
        /// Get/Sets the value of data
        /// </summary>
        public OneWireData[] Data
        {
            // The getter converts the stored TArray to a plain array.
            get { return (OneWireData[])_data; }
            // The setter converts a plain array back to a TArray.
            set { _data = (TArray<OneWireData>)value; }
        }
        #endregion
        #region Defaults

        /// <summary>
        /// Get/Sets the value indicating whether this message is internal
        /// Some messages are internal to communication protocol between host and mc
        /// These messages are not visible to application users and should be ignored by UI
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal
        {
            // Returns false, so the message is user-visible.
            get
            {
                return false;
            }
        }

        #endregion
        #region Const

        /// <summary>
        /// Constant value specifying the ID of OneWireReadCache_Response message
        /// </summary>
        public const byte Id = 44;

        #endregion
        #region Function Attributes

        /// <summary>
        /// Returns Id
        /// </summary>
        public override byte Func_Id
        {
            // Must equal the request's id 44.
            get { return 44; }
        }

        /// <summary>
        /// Returns Name
        /// </summary>
        public override string Func_Name
        {
            // Paired with the request's name.
            get { return "OneWireReadCache"; }
        }

        /// <summary>
        /// Returns Interface Id
        /// </summary>
        public override byte Func_InterfaceId
        {
            // Same interface id.
            get { return 47; }
        }

        /// <summary>
        /// Returns Default Timeout
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            // Zero timeout.
            get { return (TU16)0; }
        }

        #endregion
        #region Stream IO

        /// <summary>
        /// Serializes this message to the writer stream
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The only field written.
                _data.ToBinaryStream(writer);
            }

            catch (Exception)
            {
                // Rethrows unchanged.
                throw;
            }
        }

        /// <summary>
        /// De-serializes the give stream to this messages parameters
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // The array encoding sets how many entries are read; count is ignored.
                Globals.UnPack<TArray<OneWireData>>(reader, out _data);

                // Set after the array is read.
                base.Parsed = ParsedStatus.Complete;
            }

            catch (Exception)
            {
                // Parsed is set before the rethrow.
                base.Parsed = ParsedStatus.Failed;

                // The method that handles the messages may
                // want to be informed of this parsing error
                // and do a // proper response on the error
                throw;
            }
        }

        #endregion
    }

}
