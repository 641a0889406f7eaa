/*
 * Defines the message pair that queries a device's RawDistanceMode with function 0x19 (25) on
 * interface 21. The request has no fields, so its ToBinaryStream and ParseBinaryStream move no
 * bytes. The response's single enum round-trips through CalrivoSerializeRoot.WriteEnum and
 * ReadEnum. In both classes, Parsed becomes Complete only when parsing runs to its end, and
 * becomes Failed before an exception is rethrown.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
#region GetRawDistanceMode
    [Request]
    public class GetRawDistanceMode_Request : DeviceRequest<GetRawDistanceMode_Request>
    {
        /// <summary>
        /// Func_Id returns this constant in both classes; the response declares the same 0x19.
        /// </summary>
        public const Byte Id = 0x19;

        public GetRawDistanceMode_Request()
        {
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return Id; } }

        public override String Func_Name { get { return "GetRawDistanceMode"; } }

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
        /// The count argument is not consulted. Parsing the empty request reads nothing and reaches
        /// Complete unless setting Parsed itself throws.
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
    /// Reply holding one RawDistanceMode enum, written and read through CalrivoSerializeRoot so its
    /// wire width follows that helper, not the enum's CLR type.
    /// </summary>
    [Response]
    public class GetRawDistanceMode_Response : DeviceResponse<GetRawDistanceMode_Response>
    {
        public const Byte Id = 0x19;

        private RawDistanceMode mode;
        public RawDistanceMode Mode { get { return mode; } set { mode = (RawDistanceMode)value; } }

        public GetRawDistanceMode_Response()
        {
            // Defaults to RawDistanceMode.None, which stays in place until a parsed reply replaces
            // it.
            Mode = RawDistanceMode.None;
        }

        public GetRawDistanceMode_Response(RawDistanceMode Mode)
        {
            this.Mode = Mode;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return Id; } }

        public override String Func_Name { get { return "GetRawDistanceMode"; } }

        public override byte Func_InterfaceId { get { return 21; } }

        public override TU16 DefaultTimeOut { get { return (TU16)0; } }

        public override void  ToBinaryStream(BinaryWriter writer)
        {
 	        try
	        {
                CalrivoSerializeRoot.WriteEnum<RawDistanceMode>(Mode, writer); //PEnum
	        }
	        catch (Exception)
	        {
		        throw;
	        }
        }

        /// <summary>
        /// Mode is assigned only if ReadEnum returns. On an exception, the previous Mode remains
        /// and Parsed is marked Failed.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
	        try
	        {
		        Mode = (RawDistanceMode)CalrivoSerializeRoot.ReadEnum<RawDistanceMode>(reader); //PEnum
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
