/*
 * Asks the device to move to a given fine position, sent as request id 1 on interface 41 with one
 * TS32 value. The matching SetStaticPosition_Response shares id 1 and the same Func_Name.
 * ToBinaryStream writes the value and ParseBinaryStream reads it back, setting Parsed to Complete
 * or Failed.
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
    [Request()]
    public class SetStaticPosition_Request : DeviceRequest<SetStaticPosition_Request>
    {
        public const byte Id = 1;

        #region Private properties
        private TS32 fine;
        #endregion

        public SetStaticPosition_Request()
        {
            // Defaults the target to 0, so an unset request sends position 0.
            fine = new TS32(0);
            
        }

        /// <summary>
        /// Stores the target as given; no range check is made.
        /// </summary>
        public SetStaticPosition_Request(TS32 fine)
        {
            this.fine = fine;
        }
        #region properties

        /// <summary>
        /// New fine position 
        /// </summary>
        public TS32 Fine
        {
            get { return fine; }
            set { fine = value; }
        }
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
        /// Returns a new TU16 of 0 on every read, the same value the response returns.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get { return new TU16(0); }
        }
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The whole request payload is this single value.
                fine.ToBinaryStream(writer);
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
                global::Brimeto.Types.Globals.UnPack(reader, out fine);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception e)
            {
                // Failed is set before the exception is rethrown to the caller.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
