using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.CameraS {
  /// <summary>
  /// Switches the target illumination on or off.
  /// </summary>
  [Request]
  public class SetTargetIllumination_Request : DeviceRequest<SetTargetIllumination_Request> {
    public const byte Id = 14;
    IlluminationState state;
    public SetTargetIllumination_Request() {
      state = IlluminationState.Off;
    }
    public SetTargetIllumination_Request(IlluminationState state) {
      this.state = state;
    }
    public IlluminationState State {
      get {
        return state;
      }
      set {
        this.state = value;
      }
    }

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
      get { return false; }
    }

    public override byte Func_Id {
      get { return 14; }
    }

    public override string Func_Name {
      get { return "SetTargetIllumination"; }
    }

    public override byte Func_InterfaceId {
      get { return 27; }
    }

    public override TU16 DefaultTimeOut {
      get { return 0; }
    }

    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
      try {
        CalrivoSerializeRoot.WriteEnum<IlluminationState>(this.state, writer);
      } catch (Exception) {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        state = (IlluminationState)CalrivoSerializeRoot.ReadEnum<IlluminationState>(reader);
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
