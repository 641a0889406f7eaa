using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.ServoFocus {
  /// <summary>
  /// The lowest and highest focus motor position.
  /// </summary>
  [Response]
  public class GetMotorPositionLimits_Response : DeviceResponse<GetMotorPositionLimits_Response> {
    public const byte Id = 7;
    TU16 minPosition;
    TU16 maxPosition;
    public GetMotorPositionLimits_Response() {
      minPosition = new TU16();
      maxPosition = new TU16();
    }
    public GetMotorPositionLimits_Response(TU16 minPosition, TU16 maxPosition) {
      this.minPosition = minPosition;
      this.maxPosition = maxPosition;
    }
    public TU16 MinPosition {
      get {
        return minPosition;
      }
      set {
        this.minPosition = value;
      }
    }
    public TU16 MaxPosition {
      get {
        return maxPosition;
      }
      set {
        this.maxPosition = value;
      }
    }

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
      get { return false; }
    }

    public override byte Func_Id {
      get { return 7; }
    }

    public override string Func_Name {
      get { return "GetMotorPositionLimits"; }
    }

    public override byte Func_InterfaceId {
      get { return 22; }
    }

    public override TU16 DefaultTimeOut {
      get { return 0; }
    }

    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
      try {
        minPosition.ToBinaryStream(writer);
        maxPosition.ToBinaryStream(writer);
      } catch (Exception) {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        reader.UnPack<TU16>(out minPosition);
        reader.UnPack<TU16>(out maxPosition);
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
