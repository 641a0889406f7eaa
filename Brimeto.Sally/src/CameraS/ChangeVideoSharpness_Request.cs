using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.CameraS {
  /// <summary>
  /// Sets the sharpness of the video stream, 0 to 5.
  /// </summary>
  [Request]
  public class ChangeVideoSharpness_Request : DeviceRequest<ChangeVideoSharpness_Request> {
    public const byte Id = 10;
    CameraId cameraId;
    TU16 sharpness;
    public ChangeVideoSharpness_Request() {
      cameraId = CameraId.IllegalCameraId;
      sharpness = new TU16();
    }
    public ChangeVideoSharpness_Request(CameraId cameraId, TU16 sharpness) {
      this.cameraId = cameraId;
      this.sharpness = sharpness;
    }
    public CameraId CameraId {
      get {
        return cameraId;
      }
      set {
        this.cameraId = value;
      }
    }
    public TU16 Sharpness {
      get {
        return sharpness;
      }
      set {
        this.sharpness = value;
      }
    }

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
      get { return false; }
    }

    public override byte Func_Id {
      get { return 10; }
    }

    public override string Func_Name {
      get { return "ChangeVideoSharpness"; }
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
        sharpness.ToBinaryStream(writer);
      } catch (Exception) {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        cameraId = (CameraId)CalrivoSerializeRoot.ReadEnum<CameraId>(reader);
        reader.UnPack<TU16>(out sharpness);
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
