/*
 * Builds the Measure request, function 1 on interface 14, which sends a measure mode followed by a
 * StdDev value. The mode is written through the enum helper and the StdDev by its own
 * ToBinaryStream. ParseBinaryStream reads them back in the same order and flags Parsed as Complete
 * or Failed. Measure_Response shares the same function and interface numbers.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Core;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.InstrumentManager
{
  [Request]
  public class Measure_Request : DeviceRequest<Measure_Request>
  {
    public const byte Id = 1;
    private MeasureMode mode;
    private StdDev stdDev;

    public Measure_Request()
    {
      // The mode starts at MeasureMode's zero value, not at a chosen member.
      this.mode = default(MeasureMode);
      this.stdDev = new StdDev();
    }

    public Measure_Request(MeasureMode mode, StdDev stdDev)
    {
      this.mode = mode;
      this.stdDev = stdDev;
    }

    /// <summary>Measure mode</summary>
    public MeasureMode Mode
    {
      get => this.mode;
            set => this.mode = value;
        }

    public StdDev StdDev
    {
      get => this.stdDev;
            set => this.stdDev = value;
        }

        [DefaultValue(false)]
    public override bool IsInternal => false;

        public override byte Func_Id => 1;

        public override string Func_Name => "Measure";

        public override byte Func_InterfaceId => 14;

    /// <summary>
    /// This request and Measure_Response both report a default timeout of zero.
    /// </summary>
    public override TU16 DefaultTimeOut => (TU16) (ushort) 0;

    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        CalrivoSerializeRoot.WriteEnum<MeasureMode>((object) this.mode, writer);
        this.stdDev.ToBinaryStream(writer);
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
        this.mode = CalrivoSerializeRoot.ReadEnum<MeasureMode>(reader);
        // UnPack fills the field through out, replacing the StdDev that the constructor created.
        Globals.UnPack<StdDev>(reader, out this.stdDev);
        this.Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
