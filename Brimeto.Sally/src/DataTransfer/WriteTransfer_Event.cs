/*
 * Holds one write-transfer packet event on interface 8, function 4, with a packet number, a data
 * blob and two 32-bit offset words. ToBinaryStream writes the fields in declaration order and
 * ParseBinaryStream reads them back in that order, setting Parsed to Complete, or to Failed before
 * rethrowing.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.DataTransfer {
  /// <summary>
  /// One write packet on interface 8, function 4. The buffer comes before the offset words, unlike
  /// ReadTransfer, so the two events cannot share parsing code.
  /// </summary>
  [DeviceEvent]
  public class WriteTransfer_Event : DeviceEventFromServer<WriteTransfer_Event> {
    public const byte Id = 4;
    TU32 packetNumber;
    TBlob buffer;
    TU32 offsetLw;
    TU32 offsetHw;
    /// <summary>
    /// Gives every field a fresh default instance, so ToBinaryStream has a value to write for each
    /// field even if no property is set.
    /// </summary>
    public WriteTransfer_Event() {
      packetNumber = new TU32();
      buffer = new TBlob();
      offsetLw = new TU32();
      offsetHw = new TU32();
    }
    public WriteTransfer_Event(TU32 packetNumber, TBlob buffer, TU32 offsetLw, TU32 offsetHw) {
      this.packetNumber = packetNumber;
      this.buffer = buffer;
      this.offsetLw = offsetLw;
      this.offsetHw = offsetHw;
    }
    public TU32 PacketNumber {
      get {
        return packetNumber;
      }
      set {
        this.packetNumber = value;
      }
    }
    public TBlob Buffer {
      get {
        return buffer;
      }
      set {
        this.buffer = value;
      }
    }
    public TU32 OffsetLw {
      get {
        return offsetLw;
      }
      set {
        this.offsetLw = value;
      }
    }
    public TU32 OffsetHw {
      get {
        return offsetHw;
      }
      set {
        this.offsetHw = value;
      }
    }

    public override byte Func_Id {
      get { return 4; }
    }

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
      get { return false; }
    }

    public override string Func_Name {
      get { return "WriteTransfer"; }
    }

    public override byte Func_InterfaceId {
      get { return 8; }
    }



    /// <summary>
    /// Order is packet number, buffer, offset low word, offset high word; ParseBinaryStream reads
    /// them in exactly this order.
    /// </summary>
    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
      try {
        ((DeviceValueType)packetNumber).ToBinaryStream(writer);
        ((DeviceValueType)buffer).ToBinaryStream(writer);
        ((DeviceValueType)offsetLw).ToBinaryStream(writer);
        ((DeviceValueType)offsetHw).ToBinaryStream(writer);
      } catch (Exception) {
        throw;
      }
    }

    /// <summary>
    /// The count argument is not used; each UnPack call decides how many bytes it consumes.
    /// </summary>
    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        reader.UnPack<TU32>(out packetNumber);
        // The blob sits between fixed-size fields, so its own encoded length decides where
        // offsetLw starts; if the blob reads more or fewer bytes than were written, both offset
        // words shift.
        reader.UnPack<TBlob>(out buffer);
        reader.UnPack<TU32>(out offsetLw);
        reader.UnPack<TU32>(out offsetHw);
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        // Fields unpacked before the failure keep their new values, so a Failed event may hold a
        // mix of old and new data.
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
