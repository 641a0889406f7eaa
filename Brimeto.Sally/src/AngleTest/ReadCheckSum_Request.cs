/*
 * Defines the ReadCheckSum request, Id 0x2D on interface 0x0C, which carries no payload.
 * ToBinaryStream writes nothing, and ParseBinaryStream reads nothing and sets Parsed to Complete.
 */
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.AngleTest
{
    /// <summary>
    /// Its Func_Id returns the Id constant, so it cannot drift from that value.
    /// </summary>
    [Request]
    public class ReadCheckSum_Request : DeviceRequest<ReadCheckSum_Request>
    {
        public const byte Id = 0x2D;

        //Constructors
        public ReadCheckSum_Request()
        {
        }


        /*Properties*/
        [System.ComponentModel.DefaultValue(false)]
        public override Boolean IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }
        public override String Func_Name
        {
            get { return "ReadCheckSum"; }
        }
        public override byte Func_InterfaceId
        {
            get { return 0x0C; }
        }
        /// <summary>
        /// Zero is passed on as this command's default timeout.
        /// </summary>
        public override Brimeto.Types.TU16 DefaultTimeOut
        {
            get { return ((Brimeto.Types.TU16)0); }
        }

        /// <summary>
        /// No fields, so the request body is empty.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
            }
            catch (Exception)
            {
                /* Error while writing the binary stream */
                throw;
            }
        }
        /// <summary>
        /// Ignores both reader and count and marks the request Complete.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                Parsed = Types.ParsedStatus.Complete;
          }
            catch (Exception)
            {
                /* Error while reading from the binary stream */
                Parsed = Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
