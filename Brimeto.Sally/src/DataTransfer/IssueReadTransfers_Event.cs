/*
 * Defines the IssueReadTransfers event, id 1 on interface 8, a DeviceEventFromClient marked
 * ClientEvent. It carries four TU32 values, OffsetLw, OffsetHw, PacketSize and PacketsInTransfer,
 * which are written and read in that order. ParseBinaryStream sets Parsed to Complete after all
 * four are read, or to Failed before rethrowing.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.DataTransfer {
  [ClientEvent]
  public class IssueReadTransfers_Event : DeviceEventFromClient<IssueReadTransfers_Event> {
    public const byte Id = 1;
    TU32 offsetLw;
    TU32 offsetHw;
    TU32 packetSize;
    TU32 packetsInTransfer;
    public IssueReadTransfers_Event() {
      offsetLw = new TU32();
      offsetHw = new TU32();
      packetSize = new TU32();
      packetsInTransfer = new TU32();
    }
    /// <summary>
    /// Keeps the given objects as they are; the offset arrives as two separate TU32 fields,
    /// OffsetLw and OffsetHw, which are stored and sent independently.
    /// </summary>
    public IssueReadTransfers_Event(TU32 offsetLw, TU32 offsetHw, TU32 packetSize, TU32 packetsInTransfer) {
      this.offsetLw = offsetLw;
      this.offsetHw = offsetHw;
      this.packetSize = packetSize;
      this.packetsInTransfer = packetsInTransfer;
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
    public TU32 PacketSize {
      get {
        return packetSize;
      }
      set {
        this.packetSize = value;
      }
    }
    public TU32 PacketsInTransfer {
      get {
        return packetsInTransfer;
      }
      set {
        this.packetsInTransfer = value;
      }
    }

    /// <summary>
    /// Event id 1 is the same number as Open_Request's function id on this interface, so these
    /// classes are told apart by their kind, event or request, not by the id alone.
    /// </summary>
    public override byte Func_Id {
      get { return 1; }
    }

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
      get { return false; }
    }

    public override string Func_Name {
      get { return "IssueReadTransfers"; }
    }

    public override byte Func_InterfaceId {
      get { return 8; }
    }



    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
      try {
        ((DeviceValueType)offsetLw).ToBinaryStream(writer);
        ((DeviceValueType)offsetHw).ToBinaryStream(writer);
        ((DeviceValueType)packetSize).ToBinaryStream(writer);
        ((DeviceValueType)packetsInTransfer).ToBinaryStream(writer);
      } catch (Exception) {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        // OffsetLw is read before OffsetHw, matching ToBinaryStream; reordering only one side
        // moves each later value onto another field without any error.
        reader.UnPack<TU32>(out offsetLw);
        reader.UnPack<TU32>(out offsetHw);
        reader.UnPack<TU32>(out packetSize);
        reader.UnPack<TU32>(out packetsInTransfer);
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
