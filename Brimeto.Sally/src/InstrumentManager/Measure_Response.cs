/*
 * Reply to Measure, function 1 on interface 14, with no payload. Writing emits no bytes, and
 * parsing reads nothing and only marks the response Complete.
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
  public class Measure_Response : DeviceResponse<Measure_Response>
  {
    public const byte Id = 1;

        [DefaultValue(false)]
    public override bool IsInternal => false;

        public override byte Func_Id => 1;

        public override string Func_Name => "Measure";

        public override byte Func_InterfaceId => 14;

    public override TU16 DefaultTimeOut => (TU16) (ushort) 0;

    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
      }
      catch (Exception)
      {
        // With an empty body nothing can throw here, so the catch only passes exceptions through.
        throw;
      }
    }

    public override void ParseBinaryStream(BinaryReader reader, int count)
    {
      try
      {
        // There are no fields to read, so a parse leaves the reader's position unchanged.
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
