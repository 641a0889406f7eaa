/*
 * Signals a switch to position mode as event id 10 on interface 41, with no payload.
 * ToBinaryStream writes nothing and ParseBinaryStream just records Complete.
 */
namespace Brimeto.Sally.DeflectionService
{
    using System;
    using System.IO;
    using Brimeto.Types.Devices;
    using Brimeto.Types;

    /// <summary>
    ///Enter position mode
    /// </summary>
    [DeviceEvent]
    public class EnterPositionService_Event : DeviceEventFromServer<EnterPositionService_Event>
    {
        /// <summary>
        /// Func_Id returns 10, which keeps it apart from the static (7), dynamic (8) and idle (9)
        /// service events.
        /// </summary>
        public const byte Id = 10;

        #region Private properties
        #endregion

        public EnterPositionService_Event()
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
            get { return "EnterPositionService"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 41; }
        }

        /// <summary>
        /// Nothing is written; only the ids identify this event.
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
                // Takes no bytes from the reader before marking the event Complete.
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
