using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.ServoFocus {
  /// <summary>
  /// Moves the focus stepper to a position; StepperMoveComplete2_Event tells the result.
  /// </summary>
  [Request]
  public class StepperMoveToPos_Request : DeviceRequest<StepperMoveToPos_Request> {
    public const byte Id = 3;
    TU16 position;
    public StepperMoveToPos_Request() {
      position = new TU16();
    }
    public StepperMoveToPos_Request(TU16 position) {
      this.position = position;
    }
    public TU16 Position {
      get {
        return position;
      }
      set {
        this.position = value;
      }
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
        position.ToBinaryStream(writer);
      } catch (Exception) {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        reader.UnPack<TU16>(out position);
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
