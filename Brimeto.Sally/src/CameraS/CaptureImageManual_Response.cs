using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.FileTransfer;
namespace Brimeto.Sally.CameraS {
  /// <summary>
  /// Where the captured image was stored, and its properties.
  /// </summary>
  [Response]
  public class CaptureImageManual_Response : DeviceResponse<CaptureImageManual_Response> {
    public const byte Id = 1;
    FileArea fileArea;
    TStringA imageFileName;
    ImgProperties imgProperties;
    public CaptureImageManual_Response() {
      fileArea = FileArea.None;
      imageFileName = new TStringA();
      imgProperties = new ImgProperties();
    }
    public CaptureImageManual_Response(FileArea fileArea, TStringA imageFileName, ImgProperties imgProperties) {
      this.fileArea = fileArea;
      this.imageFileName = imageFileName;
      this.imgProperties = imgProperties;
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
    public ImgProperties ImgProperties {
      get {
        return imgProperties;
      }
      set {
        this.imgProperties = value;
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
        CalrivoSerializeRoot.WriteEnum<FileArea>(this.fileArea, writer);
        imageFileName.ToBinaryStream(writer);
        imgProperties.ToBinaryStream(writer);
      } catch (Exception) {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        fileArea = (FileArea)CalrivoSerializeRoot.ReadEnum<FileArea>(reader);
        reader.UnPack<TStringA>(out imageFileName);
        reader.UnPack<ImgProperties>(out imgProperties);
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
