using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.ServoFocus {
  /// <summary>
  /// Focuses on an object at the given distance; FocusAbsComplete_Event tells the result.
  /// </summary>
  [Request]
  public class FocusAbs_Request : DeviceRequest<FocusAbs_Request> {
    public const byte Id = 1;
    TD64 distance;
    public FocusAbs_Request() {
      distance = new TD64();
    }
    public FocusAbs_Request(TD64 distance) {
      this.distance = distance;
    }
    public TD64 Distance {
      get {
        return distance;
      }
      set {
        this.distance = value;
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
        distance.ToBinaryStream(writer);
      } catch (Exception) {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        reader.UnPack<TD64>(out distance);
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
