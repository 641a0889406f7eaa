/*
 * Defines the message pair that sets a raw TU32 value for one RfeFpgaDac, function 0x16 (22) on
 * interface 21. The request writes the DAC with CalrivoSerializeRoot.WriteEnum and then Value with
 * TU32's ToBinaryStream; ParseBinaryStream reads them back in that order. The response carries a
 * single RfeFpgaResponse, written with its own ToBinaryStream and read with Globals.UnPack.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
#region RfeFpgaSetDacDebugRaw
    [Request]
    public class RfeFpgaSetDacDebugRaw_Request : DeviceRequest<RfeFpgaSetDacDebugRaw_Request>
    {
        /// <summary>
        /// Func_Id returns this constant, and the response class declares the same 0x16.
        /// </summary>
        public const Byte Id = 0x16;

        private RfeFpgaDac dac;
        public RfeFpgaDac Dac { get { return dac; } set { dac = (RfeFpgaDac)value; } }
        /// <summary>
        /// The field is named value, so the setter must write this.value to tell it apart from the
        /// setter's implicit value parameter. In the getter no such parameter exists, so value
        /// there means the field.
        /// </summary>
        private TU32 value;
        public TU32 Value { get { return value; } set { this.value = (TU32)value; } }

        public RfeFpgaSetDacDebugRaw_Request()
        {
            // The defaults target Dac1 with a raw value of 0u, so a request built without
            // arguments still has both fields to write.
            Dac = RfeFpgaDac.Dac1;
            Value = new TU32(0u);
        }

        public RfeFpgaSetDacDebugRaw_Request(RfeFpgaDac Dac, TU32 Value)
        {
            this.Dac = Dac;
            this.Value = Value;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return Id; } }

        public override String Func_Name { get { return "RfeFpgaSetDacDebugRaw"; } }

        public override byte Func_InterfaceId { get { return 21; } }

        public override TU16 DefaultTimeOut { get { return (TU16)0; } }

        /// <summary>
        /// The DAC must come before the value, because ParseBinaryStream reads them in that order.
        /// </summary>
        public override void  ToBinaryStream(BinaryWriter writer)
        {
 	        try
	        {
                CalrivoSerializeRoot.WriteEnum<RfeFpgaDac>(Dac, writer); //PEnum
                Value.ToBinaryStream(writer); //PType
	        }
	        catch (Exception)
	        {
		        throw;
	        }
        }

        /// <summary>
        /// The count argument is ignored; exactly the enum and then one TU32 are read.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
	        try
	        {
		        Dac = (RfeFpgaDac)CalrivoSerializeRoot.ReadEnum<RfeFpgaDac>(reader); //PEnum
                Globals.UnPack<TU32>(reader, out value); //PType
                Parsed = ParsedStatus.Complete;
	        }
	        catch (Exception)
	        {
                // Parsed is marked Failed before rethrowing, so callers that catch the exception can
                // still see the message was not decoded.
                Parsed = ParsedStatus.Failed;
		        throw;
	        }
        }
    }

    [Response]
    public class RfeFpgaSetDacDebugRaw_Response : DeviceResponse<RfeFpgaSetDacDebugRaw_Response>
    {
        public const Byte Id = 0x16;

        private RfeFpgaResponse fpgaResponse;
        public RfeFpgaResponse FpgaResponse { get { return fpgaResponse; } set { fpgaResponse = (RfeFpgaResponse)value; } }

        public RfeFpgaSetDacDebugRaw_Response()
        {
            // Starts from a new RfeFpgaResponse so that the response can be written before a reply
            // is parsed.
            FpgaResponse = new RfeFpgaResponse();
        }

        public RfeFpgaSetDacDebugRaw_Response(RfeFpgaResponse FpgaResponse)
        {
            this.FpgaResponse = FpgaResponse;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return Id; } }

        public override String Func_Name { get { return "RfeFpgaSetDacDebugRaw"; } }

        public override byte Func_InterfaceId { get { return 21; } }

        public override TU16 DefaultTimeOut { get { return (TU16)0; } }

        public override void  ToBinaryStream(BinaryWriter writer)
        {
 	        try
	        {
                FpgaResponse.ToBinaryStream(writer); //PType
	        }
	        catch (Exception)
	        {
		        throw;
	        }
        }

        /// <summary>
        /// UnPack assigns fpgaResponse through its out parameter, replacing whatever the
        /// constructor set.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
	        try
	        {
                Globals.UnPack<RfeFpgaResponse>(reader, out fpgaResponse); //PType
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
