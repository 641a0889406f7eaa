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
  public class CaptureImageManual2_Response : DeviceResponse<CaptureImageManual2_Response> {
    public const byte Id = 22;
    FileArea fileArea;
    TStringA imageFileName;
    ImgProperties2 imgProperties;
    public CaptureImageManual2_Response() {
      fileArea = FileArea.None;
      imageFileName = new TStringA();
      imgProperties = new ImgProperties2();
    }
    public CaptureImageManual2_Response(FileArea fileArea, TStringA imageFileName, ImgProperties2 imgProperties) {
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
    public ImgProperties2 ImgProperties {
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
      get { return 22; }
    }

    public override string Func_Name {
      get { return "CaptureImageManual2"; }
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
        reader.UnPack<ImgProperties2>(out imgProperties);
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
