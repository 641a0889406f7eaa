using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.CameraS {
  /// <summary>
  /// Captures an image with automatic exposure; the image is left as a file on the device.
  /// </summary>
  [Request]
  public class CaptureImageAuto_Request : DeviceRequest<CaptureImageAuto_Request> {
    public const byte Id = 11;
    CameraId cameraId;
    public CaptureImageAuto_Request() {
      cameraId = CameraId.IllegalCameraId;
    }
    public CaptureImageAuto_Request(CameraId cameraId) {
      this.cameraId = cameraId;
    }
    public CameraId CameraId {
      get {
        return cameraId;
      }
      set {
        this.cameraId = value;
      }
    }

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
      get { return false; }
    }

    public override byte Func_Id {
      get { return 11; }
    }

    public override string Func_Name {
      get { return "CaptureImageAuto"; }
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
      } catch (Exception) {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        cameraId = (CameraId)CalrivoSerializeRoot.ReadEnum<CameraId>(reader);
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
