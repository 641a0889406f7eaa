using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.CameraS {
  /// <summary>
  /// Sets the brightness of the video stream, -10 to 10.
  /// </summary>
  [Request]
  public class ChangeVideoBrightness_Request : DeviceRequest<ChangeVideoBrightness_Request> {
    public const byte Id = 7;
    CameraId cameraId;
    TS16 brightness;
    public ChangeVideoBrightness_Request() {
      cameraId = CameraId.IllegalCameraId;
      brightness = new TS16();
    }
    public ChangeVideoBrightness_Request(CameraId cameraId, TS16 brightness) {
      this.cameraId = cameraId;
      this.brightness = brightness;
    }
    public CameraId CameraId {
      get {
        return cameraId;
      }
      set {
        this.cameraId = value;
      }
    }
    public TS16 Brightness {
      get {
        return brightness;
      }
      set {
        this.brightness = value;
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
      get { return "ChangeVideoBrightness"; }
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
        brightness.ToBinaryStream(writer);
      } catch (Exception) {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        cameraId = (CameraId)CalrivoSerializeRoot.ReadEnum<CameraId>(reader);
        reader.UnPack<TS16>(out brightness);
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
