using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.ServoFocus {
  /// <summary>
  /// Empty acknowledgement for FocusAbs_Request; the result follows in FocusAbsComplete_Event.
  /// </summary>
  [Response]
  public class FocusAbs_Response : DeviceResponse<FocusAbs_Response> {
    public const byte Id = 1;
    public FocusAbs_Response() {
    }

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
      get { return false; }
    }

    public override byte Func_Id {
      get { return 1; }
    }

    public override string Func_Name {
      get { return "FocusAbs"; }
    }

    public override byte Func_InterfaceId {
      get { return 22; }
    }

    public override TU16 DefaultTimeOut {
      get { return 10; }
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
