/*
 * Signals entry into static-survey service mode as event id 7 on interface 41. It has no fields,
 * so serialization writes nothing and parsing reads nothing. Unlike EnterDynamicService, no
 * TSyncTime accompanies it.
 */
namespace Brimeto.Sally.DeflectionService
{
    using System;
    using System.IO;
    using Brimeto.Types.Devices;
    using Brimeto.Types;

    /// <summary>
    ///Will enter service mode for static surveys.
    /// </summary>
    [DeviceEvent]
    public class EnterStaticService_Event : DeviceEventFromServer<EnterStaticService_Event>
    {
        /// <summary>
        /// Func_Id returns 7; its dynamic counterpart uses 8.
        /// </summary>
        public const byte Id = 7;

        #region Private properties
        #endregion

        public EnterStaticService_Event()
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
            get { return "EnterStaticService"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 41; }
        }

        /// <summary>
        /// The try body is empty, so the serialized payload is zero bytes.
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
                // Nothing is consumed from the reader; the event is marked Complete straight away.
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
