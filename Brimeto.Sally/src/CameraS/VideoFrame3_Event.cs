using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.CameraS {
  /// <summary>
  /// One fragment (FragmentNumber of TotalFragments, from 1) of an H.264 video frame.
  /// </summary>
  [DeviceEvent]
  public class VideoFrame3_Event : DeviceEventFromServer<VideoFrame3_Event> {
    public const byte Id = 6;
    TU32 frameNumber;
    TU8 fragmentNumber;
    TU8 totalFragments;
    TBlob data;
    CameraId cameraId;
    ImgProperties2 imgProperties;
    Brimeto.Sally.InstrumentManager.MovementStatus movementStatus;
    ExposureSettings exposureSettings;
    public VideoFrame3_Event() {
      frameNumber = new TU32();
      fragmentNumber = new TU8();
      totalFragments = new TU8();
      data = new TBlob();
      cameraId = CameraId.IllegalCameraId;
      imgProperties = new ImgProperties2();
      movementStatus = Brimeto.Sally.InstrumentManager.MovementStatus.Moving;
      exposureSettings = new ExposureSettings();
    }
    public VideoFrame3_Event(TU32 frameNumber, TU8 fragmentNumber, TU8 totalFragments, TBlob data, CameraId cameraId, ImgProperties2 imgProperties, Brimeto.Sally.InstrumentManager.MovementStatus movementStatus, ExposureSettings exposureSettings) {
      this.frameNumber = frameNumber;
      this.fragmentNumber = fragmentNumber;
      this.totalFragments = totalFragments;
      this.data = data;
      this.cameraId = cameraId;
      this.imgProperties = imgProperties;
      this.movementStatus = movementStatus;
      this.exposureSettings = exposureSettings;
    }
    public TU32 FrameNumber {
      get {
        return frameNumber;
      }
      set {
        this.frameNumber = value;
      }
    }
    public TU8 FragmentNumber {
      get {
        return fragmentNumber;
      }
      set {
        this.fragmentNumber = value;
      }
    }
    public TU8 TotalFragments {
      get {
        return totalFragments;
      }
      set {
        this.totalFragments = value;
      }
    }
    public TBlob Data {
      get {
        return data;
      }
      set {
        this.data = value;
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
    public ImgProperties2 ImgProperties {
      get {
        return imgProperties;
      }
      set {
        this.imgProperties = value;
      }
    }
    public Brimeto.Sally.InstrumentManager.MovementStatus MovementStatus {
      get {
        return movementStatus;
      }
      set {
        this.movementStatus = value;
      }
    }
    public ExposureSettings ExposureSettings {
      get {
        return exposureSettings;
      }
      set {
        this.exposureSettings = value;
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
      get { return "VideoFrame3"; }
    }

    public override byte Func_InterfaceId {
      get { return 27; }
    }

    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
      try {
        frameNumber.ToBinaryStream(writer);
        fragmentNumber.ToBinaryStream(writer);
        totalFragments.ToBinaryStream(writer);
        data.ToBinaryStream(writer);
        CalrivoSerializeRoot.WriteEnum<CameraId>(this.cameraId, writer);
        imgProperties.ToBinaryStream(writer);
        CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.InstrumentManager.MovementStatus>(this.movementStatus, writer);
        exposureSettings.ToBinaryStream(writer);
      } catch (Exception) {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        reader.UnPack<TU32>(out frameNumber);
        reader.UnPack<TU8>(out fragmentNumber);
        reader.UnPack<TU8>(out totalFragments);
        reader.UnPack<TBlob>(out data);
        cameraId = (CameraId)CalrivoSerializeRoot.ReadEnum<CameraId>(reader);
        reader.UnPack<ImgProperties2>(out imgProperties);
        movementStatus = (Brimeto.Sally.InstrumentManager.MovementStatus)CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.InstrumentManager.MovementStatus>(reader);
        reader.UnPack<ExposureSettings>(out exposureSettings);
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
