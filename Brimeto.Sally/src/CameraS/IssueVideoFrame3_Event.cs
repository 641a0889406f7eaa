using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.CameraS {
  /// <summary>
  /// Client event asking the device for the next video frame (one frame in flight at a time).
  /// </summary>
  [ClientEvent]
  public class IssueVideoFrame3_Event : DeviceEventFromClient<IssueVideoFrame3_Event> {
    public const byte Id = 5;
    TU8 quality;
    FrameCompressionType compressionType;
    CameraId cameraId;
    TU32 frameId;
    public IssueVideoFrame3_Event() {
      quality = new TU8();
      compressionType = FrameCompressionType.Interframe;
      cameraId = CameraId.IllegalCameraId;
      frameId = new TU32();
    }
    public IssueVideoFrame3_Event(TU8 quality, FrameCompressionType compressionType, CameraId cameraId, TU32 frameId) {
      this.quality = quality;
      this.compressionType = compressionType;
      this.cameraId = cameraId;
      this.frameId = frameId;
    }
    public TU8 Quality {
      get {
        return quality;
      }
      set {
        this.quality = value;
      }
    }
    public FrameCompressionType CompressionType {
      get {
        return compressionType;
      }
      set {
        this.compressionType = value;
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
    public TU32 FrameId {
      get {
        return frameId;
      }
      set {
        this.frameId = value;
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
      get { return "IssueVideoFrame3"; }
    }

    public override byte Func_InterfaceId {
      get { return 27; }
    }

    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
      try {
        quality.ToBinaryStream(writer);
        CalrivoSerializeRoot.WriteEnum<FrameCompressionType>(this.compressionType, writer);
        CalrivoSerializeRoot.WriteEnum<CameraId>(this.cameraId, writer);
        frameId.ToBinaryStream(writer);
      } catch (Exception) {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        reader.UnPack<TU8>(out quality);
        compressionType = (FrameCompressionType)CalrivoSerializeRoot.ReadEnum<FrameCompressionType>(reader);
        cameraId = (CameraId)CalrivoSerializeRoot.ReadEnum<CameraId>(reader);
        reader.UnPack<TU32>(out frameId);
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
