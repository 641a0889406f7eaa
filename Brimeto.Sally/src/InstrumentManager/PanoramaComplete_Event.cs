/*
 * Server event, marked Obsolete, that reports the total number of panoramic images as one TU32,
 * sent as function 14 on interface 14. Serializing writes only that value. Parsing reads it back
 * and then sets Parsed.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.InstrumentManager
{
  [Obsolete]
  [DeviceEvent]
  public class PanoramaComplete_Event : DeviceEventFromServer<PanoramaComplete_Event>
  {
    /// <summary>
    /// Func_Id and Func_InterfaceId both equal 14 here, but they are separate properties with
    /// separate meanings.
    /// </summary>
    public const byte Id = 14;
    private TU32 imageCount;

    public PanoramaComplete_Event() => this.imageCount = new TU32();

    public PanoramaComplete_Event(TU32 imageCount) => this.imageCount = imageCount;

    /// <summary>Total number of panoramic images</summary>
    public TU32 ImageCount
    {
      get => this.imageCount;
            set => this.imageCount = value;
        }

    public override byte Func_Id => 14;

        [DefaultValue(false)]
    public override bool IsInternal => false;

        public override string Func_Name => "PanoramaComplete";

        public override byte Func_InterfaceId => 14;

        public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        // The TU32 is the whole payload, so the message body is exactly what this value writes.
        this.imageCount.ToBinaryStream(writer);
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
        Globals.UnPack<TU32>(reader, out this.imageCount);
        this.Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        // If the count cannot be read, the event is marked Failed before the exception propagates.
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
