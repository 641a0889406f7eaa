/*
 * Handles the reply to function 118 on interface 21, which has no payload: serializing writes no
 * bytes and parsing consumes none, only setting Parsed to Complete.
 */
using System;
using System.ComponentModel;
using Brimeto.Types.Devices;
using Brimeto.Types;
using System.IO;

namespace Brimeto.Sally.EdmTest
{
    [Response]
    public class SetRawDistanceCollectMode_Response : DeviceResponse<SetRawDistanceCollectMode_Response>
    {
        /// <summary>
        /// Id and Func_Id both hold 118; change them together so they stay equal.
        /// </summary>
        public const byte Id = 118;

        public SetRawDistanceCollectMode_Response()
            : base()
        {
        }

        [DefaultValue(false)]
        override public bool IsInternal { get { return false; } }

        override public byte Func_Id { get { return 118; } }
        override public string Func_Name { get { return "SetRawDistanceCollectMode" ; } }
        override public byte Func_InterfaceId { get { return 21; } }
        override public TU16 DefaultTimeOut { get { return new TU16(0); } }

        override public void ToBinaryStream(BinaryWriter writer)
        {
            try {
            }
            catch (Exception ex) {
                throw;
            }
        }

        override public void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Neither reader nor count is used, so any bytes in the reply body stay unread in
                // the stream.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception ex)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
