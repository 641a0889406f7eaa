using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.CameraS {
  /// <summary>
  /// Sets the white balance of the video stream.
  /// </summary>
  [Request]
  public class ChangeVideoWhiteBalance_Request : DeviceRequest<ChangeVideoWhiteBalance_Request> {
    public const byte Id = 5;
    CameraId cameraId;
    WhiteBalanceType whiteBalanceType;
    public ChangeVideoWhiteBalance_Request() {
      cameraId = CameraId.IllegalCameraId;
      whiteBalanceType = WhiteBalanceType.Automatic;
    }
    public ChangeVideoWhiteBalance_Request(CameraId cameraId, WhiteBalanceType whiteBalanceType) {
      this.cameraId = cameraId;
      this.whiteBalanceType = whiteBalanceType;
    }
    public CameraId CameraId {
      get {
        return cameraId;
      }
      set {
        this.cameraId = value;
      }
    }
    public WhiteBalanceType WhiteBalanceType {
      get {
        return whiteBalanceType;
      }
      set {
        this.whiteBalanceType = value;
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
      get { return "ChangeVideoWhiteBalance"; }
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
        CalrivoSerializeRoot.WriteEnum<WhiteBalanceType>(this.whiteBalanceType, writer);
      } catch (Exception) {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        cameraId = (CameraId)CalrivoSerializeRoot.ReadEnum<CameraId>(reader);
        whiteBalanceType = (WhiteBalanceType)CalrivoSerializeRoot.ReadEnum<WhiteBalanceType>(reader);
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
