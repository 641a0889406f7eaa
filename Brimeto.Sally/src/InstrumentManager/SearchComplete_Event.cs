/*
 * Server event carrying a single SearchResult enum, sent as function 15 on interface 14.
 * Serializing writes only that enum. Parsing reads it back and then sets Parsed to Complete, or to
 * Failed if the read throws.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.InstrumentManager
{
  [DeviceEvent]
  public class SearchComplete_Event : DeviceEventFromServer<SearchComplete_Event>
  {
    public const byte Id = 15;
    private SearchResult result;

    /// <summary>
    /// The default result is SearchResult's zero value, not a chosen member.
    /// </summary>
    public SearchComplete_Event() => this.result = default(SearchResult);

    public SearchComplete_Event(SearchResult result) => this.result = result;

    /// <summary>
    /// Search result
    /// </summary>
    public SearchResult Result
    {
      get => this.result;
            set => this.result = value;
        }

    public override byte Func_Id => 15;

        [DefaultValue(false)]
    public override bool IsInternal => false;

        public override string Func_Name => "SearchComplete";

        public override byte Func_InterfaceId => 14;

        public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        // The enum is the entire payload of this event.
        CalrivoSerializeRoot.WriteEnum<SearchResult>((object) this.result, writer);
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
        this.result = CalrivoSerializeRoot.ReadEnum<SearchResult>(reader);
        this.Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        // A failed read leaves the result unchanged, marks the event Failed and rethrows.
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
