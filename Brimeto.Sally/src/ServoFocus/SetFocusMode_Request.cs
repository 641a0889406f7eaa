using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.ServoFocus {
  /// <summary>
  /// Sets the focus mode.
  /// </summary>
  [Request]
  public class SetFocusMode_Request : DeviceRequest<SetFocusMode_Request> {
    public const byte Id = 5;
    FocusMode mode;
    public SetFocusMode_Request() {
      mode = FocusMode.Manual;
    }
    public SetFocusMode_Request(FocusMode mode) {
      this.mode = mode;
    }
    public FocusMode Mode {
      get {
        return mode;
      }
      set {
        this.mode = value;
      }
    }

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
      get { return false; }
    }

    public override byte Func_Id {
      get { return 5; }
    }

    public override string Func_Name {
      get { return "SetFocusMode"; }
    }

    public override byte Func_InterfaceId {
      get { return 22; }
    }

    public override TU16 DefaultTimeOut {
      get { return 0; }
    }

    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
      try {
        CalrivoSerializeRoot.WriteEnum<FocusMode>(this.mode, writer);
      } catch (Exception) {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        mode = (FocusMode)CalrivoSerializeRoot.ReadEnum<FocusMode>(reader);
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
