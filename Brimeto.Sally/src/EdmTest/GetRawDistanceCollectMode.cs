/*
 * Defines the message pair that queries a device's RawDistanceCollectMode with function 0x1A (26)
 * on interface 21. The request carries no fields, so serializing it writes nothing and parsing it
 * reads nothing. The response holds one enum value: ToBinaryStream writes it with
 * CalrivoSerializeRoot.WriteEnum, and ParseBinaryStream reads it back with ReadEnum. Each
 * ParseBinaryStream sets Parsed to Complete after its reads succeed and to Failed before
 * rethrowing any exception.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
#region GetRawDistanceCollectMode
    [Request]
    public class GetRawDistanceCollectMode_Request : DeviceRequest<GetRawDistanceCollectMode_Request>
    {
        /// <summary>
        /// Func_Id of both classes returns this value, and the response repeats the same 0x1A.
        /// </summary>
        public const Byte Id = 0x1A;

        public GetRawDistanceCollectMode_Request()
        {
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return Id; } }

        public override String Func_Name { get { return "GetRawDistanceCollectMode"; } }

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
        /// The count argument is ignored; parsing the empty request consumes no bytes from reader.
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

    /// <summary>
    /// Reply holding one RawDistanceCollectMode, encoded through CalrivoSerializeRoot the same way as
    /// GetRawDistanceMode's enum.
    /// </summary>
    [Response]
    public class GetRawDistanceCollectMode_Response : DeviceResponse<GetRawDistanceCollectMode_Response>
    {
        public const Byte Id = 0x1A;

        private RawDistanceCollectMode mode;
        public RawDistanceCollectMode Mode { get { return mode; } set { mode = (RawDistanceCollectMode)value; } }

        public GetRawDistanceCollectMode_Response()
        {
            // A freshly built response reports FpgaSdma until ParseBinaryStream overwrites Mode
            // with the decoded value.
            Mode = RawDistanceCollectMode.FpgaSdma;
        }

        public GetRawDistanceCollectMode_Response(RawDistanceCollectMode Mode)
        {
            this.Mode = Mode;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return Id; } }

        public override String Func_Name { get { return "GetRawDistanceCollectMode"; } }

        public override byte Func_InterfaceId { get { return 21; } }

        public override TU16 DefaultTimeOut { get { return (TU16)0; } }

        /// <summary>
        /// The response writes only the enum, so the reply's layout is whatever WriteEnum produces
        /// for RawDistanceCollectMode.
        /// </summary>
        public override void  ToBinaryStream(BinaryWriter writer)
        {
 	        try
	        {
                CalrivoSerializeRoot.WriteEnum<RawDistanceCollectMode>(Mode, writer); //PEnum
	        }
	        catch (Exception)
	        {
		        throw;
	        }
        }

        /// <summary>
        /// The count argument is not used to bound the read. Mode is assigned only if ReadEnum
        /// returns; if it throws, the earlier Mode stays in place and Parsed is Failed.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
	        try
	        {
		        Mode = (RawDistanceCollectMode)CalrivoSerializeRoot.ReadEnum<RawDistanceCollectMode>(reader); //PEnum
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
