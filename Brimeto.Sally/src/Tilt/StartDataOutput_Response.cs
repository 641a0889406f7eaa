/*
 * Describes the reply to StartDataOutput on interface 4 with Func_Id 1, which is an empty message:
 * serializing writes nothing, and parsing reads nothing before it marks the parse complete.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Tilt
{
    [ResponseAttribute()]
    public class StartDataOutput_Response : DeviceResponse<StartDataOutput_Response>
    {
        public const byte Id = 1;

        public StartDataOutput_Response(){}

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override byte Func_Id { get { return 1; } }
        public override string Func_Name { get { return "StartDataOutput"; } }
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
                // Parsed is set to Failed before the rethrow, so a caller that catches the
                // exception can still see that the parse did not finish.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
