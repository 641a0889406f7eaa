/*
 * Represents the ReadWeim request, which has no parameters. It writes an empty payload, and
 * parsing only marks itself complete without reading anything. It identifies itself with Id 0x13,
 * the name "ReadWeim" and interface value 0x0F.
 */
namespace Brimeto.Sally.PcsTest
{
    using System;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using Brimeto.Sally.AngleTest;
    using System.ComponentModel;

    [Request()]
    public class ReadWeim_Request : DeviceRequest<ReadWeim_Request>
    {
        public const byte Id = 0x13;
        
        /// <summary>
        /// The request holds no state, so this constructor is its whole setup.
        /// </summary>
        public ReadWeim_Request()
        {
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get
            {
                return Id;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "ReadWeim";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 0x0F;
            }
        }

        /// <summary>
        /// The timeout is given as the int 0 and becomes a TU16 through that type's implicit
        /// conversion.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Nothing is written, so the request payload is zero bytes.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Any bytes in the reader are ignored, and the request still counts as fully parsed.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Set the parse status to PARSED.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Failed is recorded before rethrowing, as in the other message types.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
