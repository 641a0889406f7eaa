/*
 * Defines the request and response pair for StopDataOutput on interface 4 with Func_Id 2, and
 * neither message carries a payload. ToBinaryStream writes zero bytes and ParseBinaryStream reads
 * none before it records a completed parse, so each message is known only by its interface number
 * and Func_Id.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Tilt
{
    [RequestAttribute()]
    public class StopDataOutput_Request : DeviceRequest<StopDataOutput_Request>
    {
        /// <summary>
        /// Id repeats the value that Func_Id returns, as a const that can be read without an
        /// instance.
        /// </summary>
        public const byte Id = 2;

        public StopDataOutput_Request(){}

        /// <summary>
        /// The DefaultValue attribute declares false, which matches the value the getter returns.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override byte Func_Id { get { return 2; } }
        public override string Func_Name { get { return "StopDataOutput"; } }
        public override byte Func_InterfaceId { get { return 4; } }
        public override TU16 DefaultTimeOut { get { return 0; } }

         public override void ToBinaryStream(BinaryWriter writer)
        {
            // The try body is empty, so nothing is written, and the catch only rethrows with the
            // original stack.
            try
            {
        
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {

                // Nothing is read and count is not consulted, so any bytes left in the reader
                // after this message stay unread.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }   
    }

    [ResponseAttribute()]
    public class StopDataOutput_Response : DeviceResponse<StopDataOutput_Response>
    {
        /// <summary>
        /// The response has the same Id, name and interface number as the request above.
        /// </summary>
        public const byte Id = 2;

        public StopDataOutput_Response(){}

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override byte Func_Id { get { return 2; } }
        public override string Func_Name { get { return "StopDataOutput"; } }
        public override byte Func_InterfaceId { get { return 4; } }
        public override TU16 DefaultTimeOut { get { return 0; } }

         public override void ToBinaryStream(BinaryWriter writer)
        {
            try 
            {

            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {

                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
