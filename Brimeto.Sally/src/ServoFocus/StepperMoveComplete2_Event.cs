using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.ServoFocus {
  /// <summary>
  /// Sent when a stepper move finishes: whether it succeeded and the stepper position.
  /// </summary>
  [DeviceEvent]
  public class StepperMoveComplete2_Event : DeviceEventFromServer<StepperMoveComplete2_Event> {
    public const byte Id = 3;
    TBool result;
    TU32 position;
    public StepperMoveComplete2_Event() {
      result = new TBool();
      position = new TU32();
    }
    public StepperMoveComplete2_Event(TBool result, TU32 position) {
      this.result = result;
      this.position = position;
    }
    public TBool Result {
      get {
        return result;
      }
      set {
        this.result = value;
      }
    }
    public TU32 Position {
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
      get { return "StepperMoveComplete2"; }
    }

    public override byte Func_InterfaceId {
      get { return 22; }
    }

    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
      try {
        result.ToBinaryStream(writer);
        position.ToBinaryStream(writer);
      } catch (Exception) {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        reader.UnPack<TBool>(out result);
        reader.UnPack<TU32>(out position);
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
