using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.CameraS {
  /// <summary>
  /// Starts the H.264 video stream of a camera at a zoom step.
  /// </summary>
  [Request]
  public class StartVideo2_Request : DeviceRequest<StartVideo2_Request> {
    public const byte Id = 23;
    CameraId cameraId;
    TU32 zoomStep;
    public StartVideo2_Request() {
      cameraId = CameraId.IllegalCameraId;
      zoomStep = new TU32();
    }
    public StartVideo2_Request(CameraId cameraId, TU32 zoomStep) {
      this.cameraId = cameraId;
      this.zoomStep = zoomStep;
    }
    public CameraId CameraId {
      get {
        return cameraId;
      }
      set {
        this.cameraId = value;
      }
    }
    public TU32 ZoomStep {
      get {
        return zoomStep;
      }
      set {
        this.zoomStep = value;
      }
    }

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
      get { return false; }
    }

    public override byte Func_Id {
      get { return 23; }
    }

    public override string Func_Name {
      get { return "StartVideo2"; }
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
        zoomStep.ToBinaryStream(writer);
      } catch (Exception) {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        cameraId = (CameraId)CalrivoSerializeRoot.ReadEnum<CameraId>(reader);
        reader.UnPack<TU32>(out zoomStep);
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
