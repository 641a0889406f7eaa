using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.FileTransfer;
namespace Brimeto.Sally.CameraS {
  /// <summary>
  /// Where the captured image was stored, its properties and the exposure the camera chose.
  /// </summary>
  [Response]
  public class CaptureImageAuto2_Response : DeviceResponse<CaptureImageAuto2_Response> {
    public const byte Id = 21;
    FileArea fileArea;
    TStringA imageFileName;
    ImgProperties2 imgProperties;
    ExposureSettings exposureSettings;
    public CaptureImageAuto2_Response() {
      fileArea = FileArea.None;
      imageFileName = new TStringA();
      imgProperties = new ImgProperties2();
      exposureSettings = new ExposureSettings();
    }
    public CaptureImageAuto2_Response(FileArea fileArea, TStringA imageFileName, ImgProperties2 imgProperties, ExposureSettings exposureSettings) {
      this.fileArea = fileArea;
      this.imageFileName = imageFileName;
      this.imgProperties = imgProperties;
      this.exposureSettings = exposureSettings;
    }
    public FileArea FileArea {
      get {
        return fileArea;
      }
      set {
        this.fileArea = value;
      }
    }
    public TStringA ImageFileName {
      get {
        return imageFileName;
      }
      set {
        this.imageFileName = value;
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
      get { return 21; }
    }

    public override string Func_Name {
      get { return "CaptureImageAuto2"; }
    }

    public override byte Func_InterfaceId {
      get { return 27; }
    }

    public override TU16 DefaultTimeOut {
      get { return 0; }
    }

    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
      try {
        CalrivoSerializeRoot.WriteEnum<FileArea>(this.fileArea, writer);
        imageFileName.ToBinaryStream(writer);
        imgProperties.ToBinaryStream(writer);
        exposureSettings.ToBinaryStream(writer);
      } catch (Exception) {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        fileArea = (FileArea)CalrivoSerializeRoot.ReadEnum<FileArea>(reader);
        reader.UnPack<TStringA>(out imageFileName);
        reader.UnPack<ImgProperties2>(out imgProperties);
        reader.UnPack<ExposureSettings>(out exposureSettings);
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
