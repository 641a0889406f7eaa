/*
 * Request that stops tracking, function 4 on interface 14, with no payload. Writing emits nothing,
 * and parsing only sets Parsed to Complete. Its default timeout is zero.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Core;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.InstrumentManager
{
  [Request]
  public class StopTracking_Request : DeviceRequest<StopTracking_Request>
  {
    public const byte Id = 4;

        [DefaultValue(false)]
    public override bool IsInternal => false;

        public override byte Func_Id => 4;

        public override string Func_Name => "StopTracking";

        public override byte Func_InterfaceId => 14;

    public override TU16 DefaultTimeOut => (TU16) (ushort) 0;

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
        // The request has no parameters, so parsing consumes no bytes.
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
