using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.CameraSTest {
  /// <summary>
  /// Turns acentric zoom on for one camera.
  /// </summary>
  [Request]
  public class EnableAcentricZoom_Request : DeviceRequest<EnableAcentricZoom_Request> {
    public const byte Id = 4;
    CameraS.CameraId cameraId;
    public EnableAcentricZoom_Request() {
      cameraId = CameraS.CameraId.IllegalCameraId;
    }
    public EnableAcentricZoom_Request(CameraS.CameraId cameraId) {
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
      get { return 4; }
    }

    public override string Func_Name {
      get { return "EnableAcentricZoom"; }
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
