using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.CameraS {
  /// <summary>
  /// Gains of the red, green and blue channels; 1 leaves a channel unscaled.
  /// </summary>
  [Data]
  public class WhiteBalance : DeviceValueType {
    public const UInt16 TypeId = 0x1B02;  // 6914
    TD32 red;
    TD32 green;
    TD32 blue;
    public WhiteBalance() {
      red = new TD32();
      green = new TD32();
      blue = new TD32();
    }
    public WhiteBalance(TD32 red, TD32 green, TD32 blue) {
      this.red = red;
      this.green = green;
      this.blue = blue;
    }
    public TD32 Red {
      get {
        return red;
      }
      set {
        this.red = value;
      }
    }
    public TD32 Green {
      get {
        return green;
      }
      set {
        this.green = value;
      }
    }
    public TD32 Blue {
      get {
        return blue;
      }
      set {
        this.blue = value;
      }
    }

    public override ushort Type_Id {
      get { return TypeId; }
    }

    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
      try {
        red.ToBinaryStream(writer);
        green.ToBinaryStream(writer);
        blue.ToBinaryStream(writer);
      } catch (Exception) {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        reader.UnPack<TD32>(out red);
        reader.UnPack<TD32>(out green);
        reader.UnPack<TD32>(out blue);
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
