using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.CameraSTest {
  /// <summary>
  /// Empty acknowledgement for EnableAcentricZoom_Request.
  /// </summary>
  [Response]
  public class EnableAcentricZoom_Response : DeviceResponse<EnableAcentricZoom_Response> {
    public const byte Id = 4;
    public EnableAcentricZoom_Response() {
    }

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
      get { return false; }
    }

    public override byte Func_Id {
      get { return 4; }
    }

    public override string Func_Name {
      get { return "EnableAcentricZoom"; }
    }

    public override byte Func_InterfaceId {
      get { return 39; }
    }

    public override TU16 DefaultTimeOut {
      get { return 0; }
    }

    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
      try {
      } catch (Exception) {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
