/*
 * Describes the function-117 request, which names a target DevicePowerState together with a TU32
 * flags value. The body is flags first, then the enum written by CalrivoSerializeRoot.WriteEnum.
 * ParseBinaryStream reads the same two fields in the same order, so the two methods must change
 * together. Its default timeout of 30 is ten times the 3 used by the power-state query.
 */
namespace Brimeto.Core.XnpInternal
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [Request()]
    public class PrepareStateChange_Request : DeviceRequest<PrepareStateChange_Request>
    {
        public const byte Id = 117;
        private TU32 flags;
        private DevicePowerState targetStateId;

        public PrepareStateChange_Request()
        {
            // With these defaults the request sends flags 0 and target None, unless the setters or
            // the other constructor supply values.
            this.flags = new TU32(0);
            this.targetStateId = DevicePowerState.None;
        }

        public PrepareStateChange_Request(TU32 flags, DevicePowerState targetStateId)
        {
            this.flags = flags;
            this.targetStateId = targetStateId;
        }

        public TU32 Flags
        {
            get { return flags; }
            set { flags = value;}
        }

        public DevicePowerState TargetStateId
        {
            get { return targetStateId; }
            set { targetStateId = value;}
        }


        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return 117; }
        }

        public override string Func_Name
        {
            get { return "PrepareStateChange"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 1; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 30;}
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Flags must come before the enum, because reading assumes exactly this order.
                this.flags.ToBinaryStream(writer);
                CalrivoSerializeRoot.WriteEnum<DevicePowerState>(this.targetStateId, writer);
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
                Globals.UnPack(reader, out flags);
                // If ReadEnum throws, flags already holds its newly read value while targetStateId
                // keeps its old one, and Parsed is set to Failed.
                this.targetStateId = (DevicePowerState)CalrivoSerializeRoot.ReadEnum<DevicePowerState>(reader);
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
