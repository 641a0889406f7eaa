using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.CameraS {
  /// <summary>
  /// Properties of an image captured by CaptureImageAuto/CaptureImageManual. The client
  /// passes them on unread, so no field of them is known here.
  /// </summary>
  [Data]
  public class ImgProperties : DeviceValueType {
    public const UInt16 TypeId = 0x1B04;  // 6916
    public ImgProperties() {
    }

    public override ushort Type_Id {
      get { return TypeId; }
    }

    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
      try {
      } catch (Exception) {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
