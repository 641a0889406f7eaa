/*
 * Obsolete server event announcing one panoramic image: its number, the total count, its file name
 * and the file area holding it, sent as function 13 on interface 14. On the wire it is two TU32
 * values, then a TStringA, then the file area as an enum. ParseBinaryStream must read them in
 * exactly that order. PanoramaComplete_Event (function 14) carries only the count.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Core.FileTransfer;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.InstrumentManager
{
  [Obsolete]
  [DeviceEvent]
  public class PanoramaUpdate_Event : DeviceEventFromServer<PanoramaUpdate_Event>
  {
    public const byte Id = 13;
    private TU32 imageNumber;
    private TU32 imageCount;
    private TStringA imageFileName;
    private FileArea fileArea;

    public PanoramaUpdate_Event()
    {
      this.imageNumber = new TU32();
      this.imageCount = new TU32();
      this.imageFileName = new TStringA();
      // The file area starts at FileArea's zero value rather than at a named member.
      this.fileArea = default(FileArea);
    }

    public PanoramaUpdate_Event(TU32 imageNumber, TU32 imageCount, TStringA imageFileName, FileArea fileArea)
    {
      this.imageNumber = imageNumber;
      this.imageCount = imageCount;
      this.imageFileName = imageFileName;
      this.fileArea = fileArea;
    }

    /// <summary>Panoramic image number</summary>
    public TU32 ImageNumber
    {
      get => this.imageNumber;
            set => this.imageNumber = value;
        }

    /// <summary>Total number of panoramic images</summary>
    public TU32 ImageCount
    {
      get => this.imageCount;
            set => this.imageCount = value;
        }

    /// <summary>File name of panorama image</summary>
    public TStringA ImageFileName
    {
      get => this.imageFileName;
            set => this.imageFileName = value;
        }

    public FileArea FileArea
    {
      get => this.fileArea;
            set => this.fileArea = value;
        }

    public override byte Func_Id => 13;

        [DefaultValue(false)]
    public override bool IsInternal => false;

        public override string Func_Name => "PanoramaUpdate";

        public override byte Func_InterfaceId => 14;

        public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        // The image number is written before the count, for example 3 then 10, and the parser
        // reads them in that order, so swapping these lines would swap the values at the receiver.
        this.imageNumber.ToBinaryStream(writer);
        this.imageCount.ToBinaryStream(writer);
        this.imageFileName.ToBinaryStream(writer);
        // The file area follows the name, so its bytes start wherever the name's serialized form
        // ends.
        CalrivoSerializeRoot.WriteEnum<FileArea>((object) this.fileArea, writer);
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
        Globals.UnPack<TU32>(reader, out this.imageNumber);
        Globals.UnPack<TU32>(reader, out this.imageCount);
        Globals.UnPack<TStringA>(reader, out this.imageFileName);
        // Read last, matching ToBinaryStream, after the name has consumed its bytes.
        this.fileArea = CalrivoSerializeRoot.ReadEnum<FileArea>(reader);
        this.Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        // Fields read before a failure keep their new values, the event is marked Failed, and the
        // exception still reaches the caller.
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
