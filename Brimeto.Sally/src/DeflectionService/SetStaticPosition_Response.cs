/*
 * Acknowledges SetStaticPosition as response id 1 on interface 41, matching the request's id and
 * Func_Name, and carries no data. ToBinaryStream writes nothing, and ParseBinaryStream marks the
 * response Complete without reading.
 */
namespace Brimeto.Sally.DeflectionService
{
    using System;
    using System.IO;
    using Brimeto.Types.Devices;
    using Brimeto.Types;

    //This function will force the position device to a specific position
    /// <summary>
    ///This function will force the position device to a specific position
    /// </summary>
    [Response()]
    public class SetStaticPosition_Response : DeviceResponse<SetStaticPosition_Response>
    {
        /// <summary>
        /// Same value as SetStaticPosition_Request.Id, pairing the two.
        /// </summary>
        public const byte Id = 1;

        #region Private properties
        #endregion

        public SetStaticPosition_Response()
        {
            
        }
        #region properties
        #endregion

        #region Method overrides
        public override byte Func_Id
        {
            get { return Id; }
        }
        #endregion

        #region Internal properties
        /// <summary>IsInternal</summary>
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        #endregion

        public override string Func_Name
        {
            get { return "SetStaticPosition"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 41; }
        }
        /// <summary>
        /// Returns a fresh TU16 of 0 each time, the same as the request's DefaultTimeOut.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get { return new TU16(0); }
        }
        /// <summary>
        /// No bytes are written, so the response is empty apart from its ids.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            }
            catch (Exception e)
            {
                throw;
            }
        }
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // There are no fields to read, so parsing ends here as Complete.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception e)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
