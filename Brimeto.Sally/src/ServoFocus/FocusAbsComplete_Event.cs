using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.ServoFocus {
  /// <summary>
  /// Sent when a FocusAbs request finishes: whether it succeeded and the stepper position.
  /// </summary>
  [DeviceEvent]
  public class FocusAbsComplete_Event : DeviceEventFromServer<FocusAbsComplete_Event> {
    public const byte Id = 1;
    TBool result;
    TD64 position;
    public FocusAbsComplete_Event() {
      result = new TBool();
      position = new TD64();
    }
    public FocusAbsComplete_Event(TBool result, TD64 position) {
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
    public TD64 Position {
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
      get { return 1; }
    }

    public override string Func_Name {
      get { return "FocusAbsComplete"; }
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
        reader.UnPack<TD64>(out position);
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
