/*
 * Carries the function-108 reply, a single DevicePowerState value. The enum is written by
 * CalrivoSerializeRoot.WriteEnum and read by ReadEnum, so that helper alone decides its size and
 * encoding on the wire. A default-built reply holds DevicePowerState.None. Parsing sets Parsed to
 * Complete, or to Failed before rethrowing.
 */
namespace Brimeto.Core.XnpInternal
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [Response()]
    public class GetPowerState_Response : DeviceResponse<GetPowerState_Response>
    {
        public const byte Id = 108;
        private DevicePowerState devicePowerState;

        public GetPowerState_Response()
        {
            // The namespace prefix names the enum rather than the same-named property; None stays
            // the value until a parse or the setter changes it.
            devicePowerState = XnpInternal.DevicePowerState.None;
        }

        public GetPowerState_Response(DevicePowerState devicePowerState)
        {
            this.devicePowerState = devicePowerState;
        }

        public DevicePowerState DevicePowerState
        {
            get { return devicePowerState; }
            set { devicePowerState = value;}
        }


        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return 108; }
        }

        public override string Func_Name
        {
            get { return "GetPowerState"; }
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
                CalrivoSerializeRoot.WriteEnum<DevicePowerState>(this.devicePowerState, writer);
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
                // ReadEnum's result is cast to DevicePowerState before it is stored. If reading
                // throws, the field keeps its old value and Parsed becomes Failed.
                this.devicePowerState = (DevicePowerState)CalrivoSerializeRoot.ReadEnum<DevicePowerState>(reader);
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
