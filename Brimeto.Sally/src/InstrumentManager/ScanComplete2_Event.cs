/*
 * Server event reporting the end of a scan: a file count, a TiltAngles difference and a status for
 * that difference, sent as function 16 on interface 14. The fields go out as TU32, then
 * TiltAngles, then an enum, and ParseBinaryStream reads them in that same order.
 * ScanComplete3_Event (18) adds a completion status to this layout, and ScanComplete4_Event (19)
 * drops the difference status, so the three cannot be read as one another.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.InstrumentManager
{
  [DeviceEvent]
  public class ScanComplete2_Event : DeviceEventFromServer<ScanComplete2_Event>
  {
    public const byte Id = 16;
    private TU32 fileCount;
    private TiltAngles tiltAnglesDifference;
    private TiltAnglesDifferenceStatus tiltAnglesDifferenceStatus;

    public ScanComplete2_Event()
    {
      this.fileCount = new TU32();
      this.tiltAnglesDifference = new TiltAngles();
      // A fresh instance reports an Ok difference status and zero-argument values until it is
      // parsed.
      this.tiltAnglesDifferenceStatus = TiltAnglesDifferenceStatus.Ok;
    }

    public ScanComplete2_Event(
      TU32 fileCount,
      TiltAngles tiltAnglesDifference,
      TiltAnglesDifferenceStatus tiltAnglesDifferenceStatus)
    {
      this.fileCount = fileCount;
      this.tiltAnglesDifference = tiltAnglesDifference;
      this.tiltAnglesDifferenceStatus = tiltAnglesDifferenceStatus;
    }

    public TU32 FileCount
    {
      get => this.fileCount;
            set => this.fileCount = value;
        }

    public TiltAngles TiltAnglesDifference
    {
      get => this.tiltAnglesDifference;
            set => this.tiltAnglesDifference = value;
        }

    public TiltAnglesDifferenceStatus TiltAnglesDifferenceStatus
    {
      get => this.tiltAnglesDifferenceStatus;
            set => this.tiltAnglesDifferenceStatus = value;
        }

    public override byte Func_Id => 16;

        [DefaultValue(false)]
    public override bool IsInternal => false;

        public override string Func_Name => "ScanComplete2";

        public override byte Func_InterfaceId => 14;

        public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        this.fileCount.ToBinaryStream(writer);
        this.tiltAnglesDifference.ToBinaryStream(writer);
        // The enum is written after the angles, so its bytes begin where TiltAngles' own
        // serialization ends.
        CalrivoSerializeRoot.WriteEnum<TiltAnglesDifferenceStatus>((object) this.tiltAnglesDifferenceStatus, writer);
      }
      catch (Exception)
      {
        throw;
      }
    }

    public override void ParseBinaryStream(BinaryReader reader, int count)
    {
      try
      {
        Globals.UnPack<TU32>(reader, out this.fileCount);
        Globals.UnPack<TiltAngles>(reader, out this.tiltAnglesDifference);
        // Read third, matching the write order, after the count and the angles.
        this.tiltAnglesDifferenceStatus = CalrivoSerializeRoot.ReadEnum<TiltAnglesDifferenceStatus>(reader);
        this.Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        // The file count and angles may already hold new values when a later read fails. The event
        // is still marked Failed and the exception is rethrown.
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
