/*
 * Defines the message pair that sends a list of FwCalculationSwitch entries to a device, function
 * 0x1C (28) on interface 21. The request and the response each hold one TArray field and serialize
 * it the same way: the array's ToBinaryStream on write and Globals.UnPack on read.
 * GetFwCalculatedCompensations, with id 0x1D, reads such a list, and its response uses the same
 * array encoding. Each ParseBinaryStream marks Parsed Complete after the array is read, or Failed
 * before rethrowing.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
#region SetFwCalculatedCompensations
    [Request]
    public class SetFwCalculatedCompensations_Request : DeviceRequest<SetFwCalculatedCompensations_Request>
    {
        /// <summary>
        /// Func_Id returns this constant in both classes; the response repeats 0x1C.
        /// </summary>
        public const Byte Id = 0x1C;

        /// <summary>
        /// UnPack replaces this reference through its out parameter during parsing; the SwitchList
        /// setter also replaces it, converting from a plain array.
        /// </summary>
        private TArray<FwCalculationSwitch> switchList;
        public FwCalculationSwitch[] SwitchList { get { return (FwCalculationSwitch[])switchList; } set { switchList = (TArray<FwCalculationSwitch>)value; } }

        public SetFwCalculatedCompensations_Request()
        {
            // Empty by default, so a request with no switches still serializes.
            switchList = new TArray<FwCalculationSwitch>();
        }

        public SetFwCalculatedCompensations_Request(TArray<FwCalculationSwitch> SwitchList)
        {
            this.switchList = SwitchList;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return Id; } }

        public override String Func_Name { get { return "SetFwCalculatedCompensations"; } }

        public override byte Func_InterfaceId { get { return 21; } }

        public override TU16 DefaultTimeOut { get { return (TU16)0; } }

        /// <summary>
        /// The array is the whole payload, so the bytes sent are exactly what TArray's
        /// ToBinaryStream produces for the list.
        /// </summary>
        public override void  ToBinaryStream(BinaryWriter writer)
        {
 	        try
	        {
                switchList.ToBinaryStream(writer); //PStructArr
	        }
	        catch (Exception)
	        {
		        throw;
	        }
        }

        /// <summary>
        /// The count argument is not passed to UnPack; only the array decoder reads from reader.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
	        try
	        {
                Globals.UnPack<TArray<FwCalculationSwitch>>(reader, out switchList); //PStructArr
                Parsed = ParsedStatus.Complete;
	        }
	        catch (Exception)
	        {
                Parsed = ParsedStatus.Failed;
		        throw;
	        }
        }
    }

    [Response]
    public class SetFwCalculatedCompensations_Response : DeviceResponse<SetFwCalculatedCompensations_Response>
    {
        public const Byte Id = 0x1C;

        /// <summary>
        /// The response's own list, decoded from the reply; it has the same type and encoding as
        /// the request's list.
        /// </summary>
        private TArray<FwCalculationSwitch> switchList;
        public FwCalculationSwitch[] SwitchList { get { return (FwCalculationSwitch[])switchList; } set { switchList = (TArray<FwCalculationSwitch>)value; } }

        public SetFwCalculatedCompensations_Response()
        {
            // An empty list until ParseBinaryStream or the SwitchList setter replaces it.
            switchList = new TArray<FwCalculationSwitch>();
        }

        public SetFwCalculatedCompensations_Response(TArray<FwCalculationSwitch> SwitchList)
        {
            this.switchList = SwitchList;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return Id; } }

        public override String Func_Name { get { return "SetFwCalculatedCompensations"; } }

        public override byte Func_InterfaceId { get { return 21; } }

        public override TU16 DefaultTimeOut { get { return (TU16)0; } }

        public override void  ToBinaryStream(BinaryWriter writer)
        {
 	        try
	        {
                switchList.ToBinaryStream(writer); //PStructArr
	        }
	        catch (Exception)
	        {
		        throw;
	        }
        }

        /// <summary>
        /// Parsed becomes Complete only after the array is fully unpacked; a failure sets Failed
        /// and rethrows.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
	        try
	        {
                Globals.UnPack<TArray<FwCalculationSwitch>>(reader, out switchList); //PStructArr
                Parsed = ParsedStatus.Complete;
	        }
	        catch (Exception)
	        {
                Parsed = ParsedStatus.Failed;
		        throw;
	        }
        }
    }
    #endregion
}
