using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.CameraS {
  /// <summary>
  /// Sets the zoom step of the video stream.
  /// </summary>
  [Request]
  public class ZoomVideo_Request : DeviceRequest<ZoomVideo_Request> {
    public const byte Id = 6;
    TU32 zoom;
    CameraId cameraId;
    public ZoomVideo_Request() {
      zoom = new TU32();
      cameraId = CameraId.IllegalCameraId;
    }
    public ZoomVideo_Request(TU32 zoom, CameraId cameraId) {
      this.zoom = zoom;
      this.cameraId = cameraId;
    }
    public TU32 Zoom {
      get {
        return zoom;
      }
      set {
        this.zoom = value;
      }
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
      get { return 6; }
    }

    public override string Func_Name {
      get { return "ZoomVideo"; }
    }

    public override byte Func_InterfaceId {
      get { return 27; }
    }

    public override TU16 DefaultTimeOut {
      get { return 0; }
    }

    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
      try {
        zoom.ToBinaryStream(writer);
        CalrivoSerializeRoot.WriteEnum<CameraId>(this.cameraId, writer);
      } catch (Exception) {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        reader.UnPack<TU32>(out zoom);
        cameraId = (CameraId)CalrivoSerializeRoot.ReadEnum<CameraId>(reader);
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
