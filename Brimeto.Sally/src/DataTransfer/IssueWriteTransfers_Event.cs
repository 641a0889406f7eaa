/*
 * Defines the IssueWriteTransfers event, id 2 on interface 8. It has the same four TU32 fields in
 * the same order as IssueReadTransfers_Event, but it derives from DeviceEventFromServer and is
 * marked DeviceEvent rather than ClientEvent. ParseBinaryStream sets Parsed to Complete after all
 * four are read, or to Failed before rethrowing.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.DataTransfer {
  [DeviceEvent]
  public class IssueWriteTransfers_Event : DeviceEventFromServer<IssueWriteTransfers_Event> {
    public const byte Id = 2;
    TU32 offsetLw;
    TU32 offsetHw;
    TU32 packetSize;
    TU32 packetsInTransfer;
    public IssueWriteTransfers_Event() {
      offsetLw = new TU32();
      offsetHw = new TU32();
      packetSize = new TU32();
      packetsInTransfer = new TU32();
    }
    /// <summary>
    /// Stores each argument without copying or checking it.
    /// </summary>
    public IssueWriteTransfers_Event(TU32 offsetLw, TU32 offsetHw, TU32 packetSize, TU32 packetsInTransfer) {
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
    /// Only Func_Id, Func_Name and the base type set this event apart from
    /// IssueReadTransfers_Event, because the two payloads have the same layout.
    /// </summary>
    public override byte Func_Id {
      get { return 2; }
    }

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
      get { return false; }
    }

    public override string Func_Name {
      get { return "IssueWriteTransfers"; }
    }

    public override byte Func_InterfaceId {
      get { return 8; }
    }



    /// <summary>
    /// Writes OffsetLw, OffsetHw, PacketSize and PacketsInTransfer; ParseBinaryStream below must
    /// keep this order.
    /// </summary>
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
