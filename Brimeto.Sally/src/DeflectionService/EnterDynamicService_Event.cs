/*
 * Carries the switch into dynamic-survey service mode as event id 8 on interface 41, with a single
 * TSyncTime indexTime as payload. ToBinaryStream writes that one value and ParseBinaryStream reads
 * it back. Parsing sets Parsed to Complete, or to Failed before rethrowing an exception.
 * EnterIdleService, EnterPositionService and EnterStaticService carry no fields, unlike this
 * event.
 */
namespace Brimeto.Sally.DeflectionService
{
    using System;
    using System.IO;
    using Brimeto.Types.Devices;
    using Brimeto.Types;
    using Brimeto.Core.CommonTypes;

    /// <summary>
    ///Will enter service mode for dynamic surveys.
    /// </summary>
    [DeviceEvent]
    public class EnterDynamicService_Event : DeviceEventFromServer<EnterDynamicService_Event>
    {
        /// <summary>
        /// Func_Id returns 8; the static, idle and position service events use 7, 9 and 10.
        /// </summary>
        public const byte Id = 8;

        #region Private properties
        private TSyncTime indexTime;
        #endregion

        public EnterDynamicService_Event()
        {
            // A new TSyncTime, so the payload exists before the first write or parse.
            indexTime = new TSyncTime();
            
        }

        public EnterDynamicService_Event(TSyncTime indexTime)
        {
            this.indexTime = indexTime;
        }
        #region properties

        /// <summary>
        /// Description of IndexTime. 
        /// </summary>
        public TSyncTime IndexTime
        {
            get { return indexTime; }
            set { indexTime = value; }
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
            get { return "EnterDynamicService"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 41; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The whole payload is this one value.
                indexTime.ToBinaryStream(writer);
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
                global::Brimeto.Types.Globals.UnPack(reader, out indexTime);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception e)
            {
                // Parsed becomes Failed and the exception is rethrown; on success it was set to
                // Complete just above.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
