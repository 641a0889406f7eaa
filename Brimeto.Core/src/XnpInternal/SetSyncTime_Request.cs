/*
 * Describes the function-109 request that sets a sync time: a SyncMode, a TSyncTime value and a
 * TU32 captureTimeout. ToBinaryStream writes mode, time and timeout in that order, with the mode
 * going through CalrivoSerializeRoot.WriteEnum. ParseBinaryStream reads them back in the same
 * order, so both methods must change together. SetSyncTime_Response carries no fields back.
 */
namespace Brimeto.Core.XnpInternal
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Core.CommonTypes;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [Request()]
    public class SetSyncTime_Request : DeviceRequest<SetSyncTime_Request>
    {
        public const byte Id = 109;
        private SyncMode syncMode;
        private TSyncTime time;
        private TU32 captureTimeout;

        public SetSyncTime_Request()
        {
            // Capture is the mode a default-built request sends; the namespace prefix names the
            // enum rather than the same-named SyncMode property.
            this.syncMode = XnpInternal.SyncMode.Capture;
            this.time = new TSyncTime();
            this.captureTimeout = new TU32();
        }

        public SetSyncTime_Request(SyncMode syncMode, TSyncTime time, TU32 captureTimeout)
        {
            this.syncMode = syncMode;
            this.time = time;
            this.captureTimeout = captureTimeout;
        }

        public SyncMode SyncMode
        {
            get { return syncMode; }
            set { syncMode = value;}
        }

        public TSyncTime Time
        {
            get { return time; }
            set { time = value;}
        }

        /// <summary>
        /// captureTimeout is sent whatever syncMode holds; nothing here ties the two together.
        /// </summary>
        public TU32 CaptureTimeout
        {
            get { return captureTimeout; }
            set { captureTimeout = value;}
        }


        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return 109; }
        }

        public override string Func_Name
        {
            get { return "SetSyncTime"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 1; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 3;}
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The mode goes first because ParseBinaryStream reads the enum before it unpacks
                // time and timeout.
                CalrivoSerializeRoot.WriteEnum<SyncMode>(this.syncMode, writer);
                time.ToBinaryStream(writer);
                this.captureTimeout.ToBinaryStream(writer);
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
                this.syncMode = (SyncMode)CalrivoSerializeRoot.ReadEnum<SyncMode>(reader);
                // A failure here or in the next unpack leaves syncMode already updated from this
                // stream, with Parsed set to Failed.
                Globals.UnPack(reader, out time);
                Globals.UnPack(reader, out captureTimeout);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception e)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
