using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.CameraSTest {
  /// <summary>
  /// Turns acentric zoom off for one camera.
  /// </summary>
  [Request]
  public class DisableAcentricZoom_Request : DeviceRequest<DisableAcentricZoom_Request> {
    public const byte Id = 5;
    CameraS.CameraId cameraId;
    public DisableAcentricZoom_Request() {
      cameraId = CameraS.CameraId.IllegalCameraId;
    }
    public DisableAcentricZoom_Request(CameraS.CameraId cameraId) {
      this.cameraId = cameraId;
    }
    public CameraS.CameraId CameraId {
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
      get { return 5; }
    }

    public override string Func_Name {
      get { return "DisableAcentricZoom"; }
    }

    public override byte Func_InterfaceId {
      get { return 39; }
    }

    public override TU16 DefaultTimeOut {
      get { return 0; }
    }

    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
      try {
        CalrivoSerializeRoot.WriteEnum<CameraS.CameraId>(this.cameraId, writer);
      } catch (Exception) {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        cameraId = (CameraS.CameraId)CalrivoSerializeRoot.ReadEnum<CameraS.CameraId>(reader);
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
