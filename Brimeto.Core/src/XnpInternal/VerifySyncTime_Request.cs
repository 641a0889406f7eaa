/*
 * Describes the function-115 request, which carries one TU32 captureTimeout as its whole body.
 * ToBinaryStream writes it and ParseBinaryStream unpacks it, setting Parsed to Complete, or to
 * Failed before rethrowing. SetSyncTime_Request sends a field of the same name and type as the
 * last item in its body.
 */
namespace Brimeto.Core.XnpInternal
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [Request()]
    public class VerifySyncTime_Request : DeviceRequest<VerifySyncTime_Request>
    {
        public const byte Id = 115;
        private TU32 captureTimeout;

        public VerifySyncTime_Request()
        {
            // A fresh TU32 keeps the field non-null on a default-built request.
            this.captureTimeout = new TU32();
        }

        public VerifySyncTime_Request(TU32 captureTimeout)
        {
            this.captureTimeout = captureTimeout;
        }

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
            // Repeats Id as a literal; change both together.
            get { return 115; }
        }

        public override string Func_Name
        {
            get { return "VerifySyncTime"; }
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
                // Replaces the field through the out argument. If unpacking throws, Parsed becomes
                // Failed and the exception propagates.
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
