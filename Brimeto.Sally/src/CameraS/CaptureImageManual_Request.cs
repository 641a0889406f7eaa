using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonTypes;
namespace Brimeto.Sally.CameraS {
  /// <summary>
  /// Captures an image with the given exposure time, gain and white balance; the image is left
  /// as a file on the device.
  /// </summary>
  [Request]
  public class CaptureImageManual_Request : DeviceRequest<CaptureImageManual_Request> {
    public const byte Id = 1;
    CameraId cameraId;
    TSyncTime syncTime;
    TD32 exposureTime;
    TU32 gain;
    WhiteBalance whiteBalance;
    public CaptureImageManual_Request() {
      cameraId = CameraId.IllegalCameraId;
      syncTime = new TSyncTime();
      exposureTime = new TD32();
      gain = new TU32();
      whiteBalance = new WhiteBalance();
    }
    public CaptureImageManual_Request(CameraId cameraId, TSyncTime syncTime, TD32 exposureTime, TU32 gain, WhiteBalance whiteBalance) {
      this.cameraId = cameraId;
      this.syncTime = syncTime;
      this.exposureTime = exposureTime;
      this.gain = gain;
      this.whiteBalance = whiteBalance;
    }
    public CameraId CameraId {
      get {
        return cameraId;
      }
      set {
        this.cameraId = value;
      }
    }
    public TSyncTime SyncTime {
      get {
        return syncTime;
      }
      set {
        this.syncTime = value;
      }
    }
    public TD32 ExposureTime {
      get {
        return exposureTime;
      }
      set {
        this.exposureTime = value;
      }
    }
    public TU32 Gain {
      get {
        return gain;
      }
      set {
        this.gain = value;
      }
    }
    public WhiteBalance WhiteBalance {
      get {
        return whiteBalance;
      }
      set {
        this.whiteBalance = value;
      }
    }

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
      get { return false; }
    }

    public override byte Func_Id {
      get { return 1; }
    }

    public override string Func_Name {
      get { return "CaptureImageManual"; }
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
        syncTime.ToBinaryStream(writer);
        exposureTime.ToBinaryStream(writer);
        gain.ToBinaryStream(writer);
        whiteBalance.ToBinaryStream(writer);
      } catch (Exception) {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        cameraId = (CameraId)CalrivoSerializeRoot.ReadEnum<CameraId>(reader);
        reader.UnPack<TSyncTime>(out syncTime);
        reader.UnPack<TD32>(out exposureTime);
        reader.UnPack<TU32>(out gain);
        reader.UnPack<WhiteBalance>(out whiteBalance);
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
