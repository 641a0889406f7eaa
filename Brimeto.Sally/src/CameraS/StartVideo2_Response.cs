using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.CameraS {
  /// <summary>
  /// Header holds the stream's first H.264 data (sequence and picture parameter sets) the
  /// decoder needs before any frame.
  /// </summary>
  [Response]
  public class StartVideo2_Response : DeviceResponse<StartVideo2_Response> {
    public const byte Id = 23;
    TBlob header;
    ImgProperties2 imgProperties;
    public StartVideo2_Response() {
      header = new TBlob();
      imgProperties = new ImgProperties2();
    }
    public StartVideo2_Response(TBlob header, ImgProperties2 imgProperties) {
      this.header = header;
      this.imgProperties = imgProperties;
    }
    public TBlob Header {
      get {
        return header;
      }
      set {
        this.header = value;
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
        header.ToBinaryStream(writer);
        imgProperties.ToBinaryStream(writer);
      } catch (Exception) {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        reader.UnPack<TBlob>(out header);
        reader.UnPack<ImgProperties2>(out imgProperties);
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
