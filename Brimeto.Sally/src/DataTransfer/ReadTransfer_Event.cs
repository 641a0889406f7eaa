/*
 * Defines the ReadTransfer event, id 3 on interface 8, a DeviceEventFromServer marked DeviceEvent.
 * Each event carries a packet number, the OffsetLw and OffsetHw pair, and a buffer blob, written
 * and read in that order. ParseBinaryStream sets Parsed to Complete after the buffer is read, or
 * to Failed before rethrowing.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.DataTransfer {
  [DeviceEvent]
  public class ReadTransfer_Event : DeviceEventFromServer<ReadTransfer_Event> {
    public const byte Id = 3;
    TU32 packetNumber;
    TU32 offsetLw;
    TU32 offsetHw;
    TBlob buffer;
    public ReadTransfer_Event() {
      packetNumber = new TU32();
      offsetLw = new TU32();
      offsetHw = new TU32();
      buffer = new TBlob();
    }
    /// <summary>
    /// The argument order matches the wire order, and the objects are stored without copying.
    /// </summary>
    public ReadTransfer_Event(TU32 packetNumber, TU32 offsetLw, TU32 offsetHw, TBlob buffer) {
      this.packetNumber = packetNumber;
      this.offsetLw = offsetLw;
      this.offsetHw = offsetHw;
      this.buffer = buffer;
    }
    public TU32 PacketNumber {
      get {
        return packetNumber;
      }
      set {
        this.packetNumber = value;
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
    public TBlob Buffer {
      get {
        return buffer;
      }
      set {
        this.buffer = value;
      }
    }

    public override byte Func_Id {
      get { return 3; }
    }

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
      get { return false; }
    }

    public override string Func_Name {
      get { return "ReadTransfer"; }
    }

    public override byte Func_InterfaceId {
      get { return 8; }
    }



    /// <summary>
    /// PacketNumber goes first, ahead of the two offset fields and the buffer; the reader below
    /// depends on this order.
    /// </summary>
    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
      try {
        ((DeviceValueType)packetNumber).ToBinaryStream(writer);
        ((DeviceValueType)offsetLw).ToBinaryStream(writer);
        ((DeviceValueType)offsetHw).ToBinaryStream(writer);
        ((DeviceValueType)buffer).ToBinaryStream(writer);
      } catch (Exception) {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        reader.UnPack<TU32>(out packetNumber);
        reader.UnPack<TU32>(out offsetLw);
        reader.UnPack<TU32>(out offsetHw);
        // The buffer is read last, so it starts only after PacketNumber and both offset fields
        // have been consumed from the stream.
        reader.UnPack<TBlob>(out buffer);
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
