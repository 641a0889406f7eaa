/*
 * Signals entry into idle mode as event id 9 on interface 41 and carries no payload.
 * ToBinaryStream writes nothing, and ParseBinaryStream only marks the event Complete.
 */
namespace Brimeto.Sally.DeflectionService
{
    using System;
    using System.IO;
    using Brimeto.Types.Devices;
    using Brimeto.Types;

    /// <summary>
    ///Will enter idle mode.
    /// </summary>
    [DeviceEvent]
    public class EnterIdleService_Event : DeviceEventFromServer<EnterIdleService_Event>
    {
        /// <summary>
        /// Func_Id returns 9, distinct from the other service-mode events, which use 7, 8 and 10.
        /// </summary>
        public const byte Id = 9;

        #region Private properties
        #endregion

        public EnterIdleService_Event()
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
            get { return "EnterIdleService"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 41; }
        }

        /// <summary>
        /// The try body is empty: the event contributes no bytes, so only Func_Id and
        /// Func_InterfaceId identify it.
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
                // Nothing is read, so the event is marked Complete without consuming any input.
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
