using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.CameraS {
  /// <summary>
  /// Empty acknowledgement for ChangeVideoSharpness_Request.
  /// </summary>
  [Response]
  public class ChangeVideoSharpness_Response : DeviceResponse<ChangeVideoSharpness_Response> {
    public const byte Id = 10;
    public ChangeVideoSharpness_Response() {
    }

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
      get { return false; }
    }

    public override byte Func_Id {
      get { return 10; }
    }

    public override string Func_Name {
      get { return "ChangeVideoSharpness"; }
    }

    public override byte Func_InterfaceId {
      get { return 27; }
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
