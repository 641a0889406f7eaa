/*
 * Server event reporting the end of a scan, function 18 on interface 14, with a file count, a
 * TiltAngles difference, a status for that difference and an overall completion status. The wire
 * layout is the ScanComplete2_Event layout with the completion enum appended, in the order TU32,
 * TiltAngles, difference enum, completion enum. ParseBinaryStream reads the fields in that same
 * sequence. Parsed turns Complete only after the fourth field is read.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.InstrumentManager
{
  [DeviceEvent]
  public class ScanComplete3_Event : DeviceEventFromServer<ScanComplete3_Event>
  {
    public const byte Id = 18;
    private TU32 fileCount;
    private TiltAngles tiltAnglesDifference;
    private TiltAnglesDifferenceStatus tiltAnglesDifferenceStatus;
    private CompletionStatus scanCompletionStatus;

    public ScanComplete3_Event()
    {
      this.fileCount = new TU32();
      this.tiltAnglesDifference = new TiltAngles();
      this.tiltAnglesDifferenceStatus = TiltAnglesDifferenceStatus.Ok;
      // The defaults describe a completed scan with an Ok difference, so an instance that has not
      // been parsed looks like a successful result.
      this.scanCompletionStatus = CompletionStatus.Completed;
    }

    public ScanComplete3_Event(
      TU32 fileCount,
      TiltAngles tiltAnglesDifference,
      TiltAnglesDifferenceStatus tiltAnglesDifferenceStatus,
      CompletionStatus scanCompletionStatus)
    {
      this.fileCount = fileCount;
      this.tiltAnglesDifference = tiltAnglesDifference;
      this.tiltAnglesDifferenceStatus = tiltAnglesDifferenceStatus;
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

    public TiltAnglesDifferenceStatus TiltAnglesDifferenceStatus
    {
      get => this.tiltAnglesDifferenceStatus;
            set => this.tiltAnglesDifferenceStatus = value;
        }

    public CompletionStatus ScanCompletionStatus
    {
      get => this.scanCompletionStatus;
            set => this.scanCompletionStatus = value;
        }

    public override byte Func_Id => 18;

        [DefaultValue(false)]
    public override bool IsInternal => false;

        public override string Func_Name => "ScanComplete3";

        public override byte Func_InterfaceId => 14;

        public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        this.fileCount.ToBinaryStream(writer);
        this.tiltAnglesDifference.ToBinaryStream(writer);
        CalrivoSerializeRoot.WriteEnum<TiltAnglesDifferenceStatus>((object) this.tiltAnglesDifferenceStatus, writer);
        // This is the only field added after the ScanComplete2_Event layout. Both enums are
        // written in this order, and the parser reads them back in the same order.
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
        this.tiltAnglesDifferenceStatus = CalrivoSerializeRoot.ReadEnum<TiltAnglesDifferenceStatus>(reader);
        // The read order matches ToBinaryStream, so reordering either side would give each enum
        // the other's bytes.
        this.scanCompletionStatus = CalrivoSerializeRoot.ReadEnum<CompletionStatus>(reader);
        this.Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        // On failure any fields already read stay assigned, Parsed becomes Failed, and the
        // exception is rethrown.
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
