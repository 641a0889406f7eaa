/*
 * Reply to SetActiveTargetPrism, function 12 on interface 14, with no payload. Writing emits
 * nothing, and parsing only marks the response Complete. Its default timeout of five matches the
 * request.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Core;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.InstrumentManager
{
  [Response]
  public class SetActiveTargetPrism_Response : DeviceResponse<SetActiveTargetPrism_Response>
  {
    public const byte Id = 12;

        [DefaultValue(false)]
    public override bool IsInternal => false;

        public override byte Func_Id => 12;

        public override string Func_Name => "SetActiveTargetPrism";

        public override byte Func_InterfaceId => 14;

    /// <summary>
    /// Five, the same value as SetActiveTargetPrism_Request, so both sides of the exchange report
    /// one timeout.
    /// </summary>
    public override TU16 DefaultTimeOut => (TU16) (ushort) 5;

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
        // No bytes are read, so the reader's position is unchanged.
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
