/*
 * Server event reporting the end of a scan, function 19 on interface 14, carrying a file count, a
 * TiltAngles difference and a completion status, with no difference status. The fields are written
 * as TU32, TiltAngles, then the completion enum, and ParseBinaryStream reads them back in that
 * order. It shares its first two fields with ScanComplete3_Event, but its third field is a
 * different enum.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.InstrumentManager
{
  [DeviceEvent]
  public class ScanComplete4_Event : DeviceEventFromServer<ScanComplete4_Event>
  {
    public const byte Id = 19;
    private TU32 fileCount;
    private TiltAngles tiltAnglesDifference;
    private CompletionStatus scanCompletionStatus;

    public ScanComplete4_Event()
    {
      this.fileCount = new TU32();
      this.tiltAnglesDifference = new TiltAngles();
      // A new instance starts as Completed with zero-argument count and angles.
      this.scanCompletionStatus = CompletionStatus.Completed;
    }

    public ScanComplete4_Event(
      TU32 fileCount,
      TiltAngles tiltAnglesDifference,
      CompletionStatus scanCompletionStatus)
    {
      this.fileCount = fileCount;
      this.tiltAnglesDifference = tiltAnglesDifference;
      this.scanCompletionStatus = scanCompletionStatus;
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

    public CompletionStatus ScanCompletionStatus
    {
      get => this.scanCompletionStatus;
            set => this.scanCompletionStatus = value;
        }

    public override byte Func_Id => 19;

        [DefaultValue(false)]
    public override bool IsInternal => false;

        public override string Func_Name => "ScanComplete4";

        public override byte Func_InterfaceId => 14;

        public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        this.fileCount.ToBinaryStream(writer);
        this.tiltAnglesDifference.ToBinaryStream(writer);
        // Here the completion status follows the angles directly, whereas ScanComplete3_Event
        // writes the difference status between them.
        CalrivoSerializeRoot.WriteEnum<CompletionStatus>((object) this.scanCompletionStatus, writer);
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
        // Read right after the angles, mirroring the write order above.
        this.scanCompletionStatus = CalrivoSerializeRoot.ReadEnum<CompletionStatus>(reader);
        this.Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        // The event is marked Failed before the exception is passed on. Fields read earlier keep
        // their new values.
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
