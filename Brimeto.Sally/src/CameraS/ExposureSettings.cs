using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.CameraS {
  /// <summary>
  /// The exposure time, gain and white balance an image or video frame was taken with.
  /// </summary>
  [Data]
  public class ExposureSettings : DeviceValueType {
    public const UInt16 TypeId = 0x1B03;  // 6915
    TD32 exposure;
    TU32 gain;
    WhiteBalance whiteBalance;
    public ExposureSettings() {
      exposure = new TD32();
      gain = new TU32();
      whiteBalance = new WhiteBalance();
    }
    public ExposureSettings(TD32 exposure, TU32 gain, WhiteBalance whiteBalance) {
      this.exposure = exposure;
      this.gain = gain;
      this.whiteBalance = whiteBalance;
    }
    public TD32 Exposure {
      get {
        return exposure;
      }
      set {
        this.exposure = value;
      }
    }
    public TU32 Gain {
      get {
        return gain;
      }
      set {
        this.gain = value;
      }
    }
    public WhiteBalance WhiteBalance {
      get {
        return whiteBalance;
      }
      set {
        this.whiteBalance = value;
      }
    }

    public override ushort Type_Id {
      get { return TypeId; }
    }

    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
      try {
        exposure.ToBinaryStream(writer);
        gain.ToBinaryStream(writer);
        whiteBalance.ToBinaryStream(writer);
      } catch (Exception) {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        reader.UnPack<TD32>(out exposure);
        reader.UnPack<TU32>(out gain);
        reader.UnPack<WhiteBalance>(out whiteBalance);
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
