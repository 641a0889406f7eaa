/*
 * Defines the message pair that reads firmware-calculated compensation switches from a device with
 * function 0x1D (29) on interface 21. The request has no payload: ToBinaryStream writes nothing,
 * and ParseBinaryStream marks it Complete without reading. The response carries one TArray of
 * FwCalculationSwitch. That array is written by its own ToBinaryStream and read back through
 * Globals.UnPack, so both directions use the same array encoding.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
#region GetFwCalculatedCompensations
    [Request]
    public class GetFwCalculatedCompensations_Request : DeviceRequest<GetFwCalculatedCompensations_Request>
    {
        /// <summary>
        /// Func_Id returns this constant, and the response class declares the same 0x1D.
        /// </summary>
        public const Byte Id = 0x1D;

        public GetFwCalculatedCompensations_Request()
        {
        }

        /// <summary>
        /// DefaultValueAttribute records false as the default for System.ComponentModel-based
        /// tools; the getter returns false regardless.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return Id; } }

        public override String Func_Name { get { return "GetFwCalculatedCompensations"; } }

        public override byte Func_InterfaceId { get { return 21; } }

        public override TU16 DefaultTimeOut { get { return (TU16)0; } }

        public override void  ToBinaryStream(BinaryWriter writer)
        {
 	        try
	        {
	        }
	        catch (Exception)
	        {
		        throw;
	        }
        }

        /// <summary>
        /// The count argument is not read. The request has no fields, so it is marked Complete
        /// without consuming any bytes.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
	        try
	        {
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
    public class GetFwCalculatedCompensations_Response : DeviceResponse<GetFwCalculatedCompensations_Response>
    {
        public const Byte Id = 0x1D;

        /// <summary>
        /// UnPack assigns this field through its out parameter, so a parse replaces the array
        /// reference instead of filling the existing one.
        /// </summary>
        private TArray<FwCalculationSwitch> switchList;
        /// <summary>
        /// Exposes the list as a plain array through explicit conversions to and from TArray;
        /// callers work with arrays, while the wire code works with the TArray.
        /// </summary>
        public FwCalculationSwitch[] SwitchList { get { return (FwCalculationSwitch[])switchList; } set { switchList = (TArray<FwCalculationSwitch>)value; } }

        public GetFwCalculatedCompensations_Response()
        {
            // Starts with an empty TArray so that ToBinaryStream has something to write even when
            // no switches were set.
            switchList = new TArray<FwCalculationSwitch>();
        }

        public GetFwCalculatedCompensations_Response(TArray<FwCalculationSwitch> SwitchList)
        {
            this.switchList = SwitchList;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return Id; } }

        public override String Func_Name { get { return "GetFwCalculatedCompensations"; } }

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
        /// Parsed becomes Complete only after UnPack returns. If UnPack throws, the catch sets
        /// Failed and rethrows the original exception.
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
