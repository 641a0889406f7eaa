using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.ServoFocus {
  /// <summary>
  /// Empty acknowledgement for StepperMoveToPos_Request; the result follows in StepperMoveComplete2_Event.
  /// </summary>
  [Response]
  public class StepperMoveToPos_Response : DeviceResponse<StepperMoveToPos_Response> {
    public const byte Id = 3;
    public StepperMoveToPos_Response() {
    }

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
      get { return false; }
    }

    public override byte Func_Id {
      get { return 3; }
    }

    public override string Func_Name {
      get { return "StepperMoveToPos"; }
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
