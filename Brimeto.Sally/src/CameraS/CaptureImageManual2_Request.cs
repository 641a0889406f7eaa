using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.CameraS {
  /// <summary>
  /// Captures an image with the given exposure, gain and white balance; the image is left as a
  /// file on the device.
  /// </summary>
  [Request]
  public class CaptureImageManual2_Request : DeviceRequest<CaptureImageManual2_Request> {
    public const byte Id = 22;
    CameraId cameraId;
    TD32 exposure;
    TU32 gain;
    WhiteBalance whiteBalance;
    public CaptureImageManual2_Request() {
      cameraId = CameraId.IllegalCameraId;
      exposure = new TD32();
      gain = new TU32();
      whiteBalance = new WhiteBalance();
    }
    public CaptureImageManual2_Request(CameraId cameraId, TD32 exposure, TU32 gain, WhiteBalance whiteBalance) {
      this.cameraId = cameraId;
      this.exposure = exposure;
      this.gain = gain;
      this.whiteBalance = whiteBalance;
    }
    public CameraId CameraId {
      get {
        return cameraId;
      }
      set {
        this.cameraId = value;
      }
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

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
      get { return false; }
    }

    public override byte Func_Id {
      get { return 22; }
    }

    public override string Func_Name {
      get { return "CaptureImageManual2"; }
    }

    public override byte Func_InterfaceId {
      get { return 27; }
    }

    public override TU16 DefaultTimeOut {
      get { return 0; }
    }

    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
      try {
        CalrivoSerializeRoot.WriteEnum<CameraId>(this.cameraId, writer);
        exposure.ToBinaryStream(writer);
        gain.ToBinaryStream(writer);
        whiteBalance.ToBinaryStream(writer);
      } catch (Exception) {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        cameraId = (CameraId)CalrivoSerializeRoot.ReadEnum<CameraId>(reader);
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
