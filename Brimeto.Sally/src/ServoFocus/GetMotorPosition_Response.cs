using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.ServoFocus {
  /// <summary>
  /// The current focus motor position.
  /// </summary>
  [Response]
  public class GetMotorPosition_Response : DeviceResponse<GetMotorPosition_Response> {
    public const byte Id = 6;
    TU16 motorPosition;
    public GetMotorPosition_Response() {
      motorPosition = new TU16();
    }
    public GetMotorPosition_Response(TU16 motorPosition) {
      this.motorPosition = motorPosition;
    }
    public TU16 MotorPosition {
      get {
        return motorPosition;
      }
      set {
        this.motorPosition = value;
      }
    }

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
      get { return false; }
    }

    public override byte Func_Id {
      get { return 6; }
    }

    public override string Func_Name {
      get { return "GetMotorPosition"; }
    }

    public override byte Func_InterfaceId {
      get { return 22; }
    }

    public override TU16 DefaultTimeOut {
      get { return 0; }
    }

    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
      try {
        motorPosition.ToBinaryStream(writer);
      } catch (Exception) {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        reader.UnPack<TU16>(out motorPosition);
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
