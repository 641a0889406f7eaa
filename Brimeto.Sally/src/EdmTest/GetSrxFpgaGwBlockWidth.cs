/*
 * Defines the message pair that reads a TU32 width from a device with function 0x18 (24) on
 * interface 21. The request has no payload. The response writes Width with TU32's own
 * ToBinaryStream and reads it with Globals.UnPack, so both sides use TU32's encoding.
 * SetSrxFpgaGwBlockWidth, with id 0x17, sends the same kind of value in the other direction.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
#region GetSrxFpgaGwBlockWidth
    [Request]
    public class GetSrxFpgaGwBlockWidth_Request : DeviceRequest<GetSrxFpgaGwBlockWidth_Request>
    {
        /// <summary>
        /// Func_Id returns this constant, and the response class repeats 0x18.
        /// </summary>
        public const Byte Id = 0x18;

        public GetSrxFpgaGwBlockWidth_Request()
        {
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return Id; } }

        public override String Func_Name { get { return "GetSrxFpgaGwBlockWidth"; } }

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
        /// The count argument is unused; no bytes are read for this request.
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
    public class GetSrxFpgaGwBlockWidth_Response : DeviceResponse<GetSrxFpgaGwBlockWidth_Response>
    {
        public const Byte Id = 0x18;

        /// <summary>
        /// UnPack assigns this field directly through its out parameter, bypassing the Width
        /// setter.
        /// </summary>
        private TU32 width;
        public TU32 Width { get { return width; } set { width = (TU32)value; } }

        public GetSrxFpgaGwBlockWidth_Response()
        {
            // Starts from a default-constructed TU32 so that a response can be serialized before
            // any value is parsed.
            Width = new TU32();
        }

        public GetSrxFpgaGwBlockWidth_Response(TU32 Width)
        {
            this.Width = Width;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return Id; } }

        public override String Func_Name { get { return "GetSrxFpgaGwBlockWidth"; } }

        public override byte Func_InterfaceId { get { return 21; } }

        public override TU16 DefaultTimeOut { get { return (TU16)0; } }

        public override void  ToBinaryStream(BinaryWriter writer)
        {
 	        try
	        {
                Width.ToBinaryStream(writer); //PType
	        }
	        catch (Exception)
	        {
		        throw;
	        }
        }

        /// <summary>
        /// Parsed becomes Complete only after UnPack returns; any exception marks it Failed and is
        /// rethrown.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
	        try
	        {
                Globals.UnPack<TU32>(reader, out width); //PType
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
