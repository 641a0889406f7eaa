/*
 * Defines the message pair that sends a TU32 width to a device, function 0x17 (23) on interface
 * 21. The request writes Width with TU32's ToBinaryStream and reads it back with Globals.UnPack,
 * the same encoding that GetSrxFpgaGwBlockWidth's response uses for its Width. The response is
 * empty, so its serialization writes nothing and its parse only marks it Complete.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
#region SetSrxFpgaGwBlockWidth
    [Request]
    public class SetSrxFpgaGwBlockWidth_Request : DeviceRequest<SetSrxFpgaGwBlockWidth_Request>
    {
        /// <summary>
        /// Func_Id returns this constant, and the response declares the same 0x17.
        /// </summary>
        public const Byte Id = 0x17;

        /// <summary>
        /// UnPack writes this field directly through its out parameter; the constructors set it
        /// through the Width property.
        /// </summary>
        private TU32 width;
        public TU32 Width { get { return width; } set { width = (TU32)value; } }

        public SetSrxFpgaGwBlockWidth_Request()
        {
            // A default TU32 lets a request be serialized before a width is chosen.
            Width = new TU32();
        }

        public SetSrxFpgaGwBlockWidth_Request(TU32 Width)
        {
            this.Width = Width;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return Id; } }

        public override String Func_Name { get { return "SetSrxFpgaGwBlockWidth"; } }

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
        /// The count argument is not consulted; exactly one TU32 is read.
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

    [Response]
    public class SetSrxFpgaGwBlockWidth_Response : DeviceResponse<SetSrxFpgaGwBlockWidth_Response>
    {
        public const Byte Id = 0x17;


        /// <summary>
        /// The reply has no fields, so there is nothing to initialize.
        /// </summary>
        public SetSrxFpgaGwBlockWidth_Response()
        {
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return Id; } }

        public override String Func_Name { get { return "SetSrxFpgaGwBlockWidth"; } }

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
        /// Marks the empty reply Complete without reading from reader.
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
    #endregion
}
