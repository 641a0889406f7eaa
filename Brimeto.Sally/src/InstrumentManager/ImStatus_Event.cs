/*
 * Carries an instrument status report that the server pushes as function 17 on interface 14: a
 * measurement status, a TS16 temperature and a TU16 air pressure. ToBinaryStream writes the three
 * fields in a fixed order, and ParseBinaryStream reads them back in that same order. The two
 * methods must change together, or every later field is read from the wrong bytes. A parse sets
 * Parsed to Complete only after all three reads succeed.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.InstrumentManager
{
  [DeviceEvent]
  public class ImStatus_Event : DeviceEventFromServer<ImStatus_Event>
  {
    /// <summary>
    /// Same value as Func_Id below, but held as a separate literal, so changing one means changing
    /// the other.
    /// </summary>
    public const byte Id = 17;
    private ImMeasureStatus status;
    private TS16 temperature;
    private TU16 airPressure;

    public ImStatus_Event()
    {
      // The parameterless form starts from an Ok status and fresh zero-argument values, which
      // ParseBinaryStream overwrites.
      this.status = ImMeasureStatus.Ok;
      this.temperature = new TS16();
      this.airPressure = new TU16();
    }

    public ImStatus_Event(ImMeasureStatus status, TS16 temperature, TU16 airPressure)
    {
      this.status = status;
      this.temperature = temperature;
      this.airPressure = airPressure;
    }

    public ImMeasureStatus Status
    {
      get => this.status;
            set => this.status = value;
        }

    public TS16 Temperature
    {
      get => this.temperature;
            set => this.temperature = value;
        }

    public TU16 AirPressure
    {
      get => this.airPressure;
            set => this.airPressure = value;
        }

    public override byte Func_Id => 17;

        [DefaultValue(false)]
    public override bool IsInternal => false;

        public override string Func_Name => "ImStatus";

        public override byte Func_InterfaceId => 14;

        public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        CalrivoSerializeRoot.WriteEnum<ImMeasureStatus>((object) this.status, writer);
        // The enum goes first and each value type then writes itself, so the temperature's bytes
        // start where the enum's end.
        this.temperature.ToBinaryStream(writer);
        this.airPressure.ToBinaryStream(writer);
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
        this.status = CalrivoSerializeRoot.ReadEnum<ImMeasureStatus>(reader);
        Globals.UnPack<TS16>(reader, out this.temperature);
        Globals.UnPack<TU16>(reader, out this.airPressure);
        this.Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        // The status is assigned before the temperature is read, so a failure later in the stream
        // can leave a newly read status beside older values. The event is marked Failed and the
        // exception still reaches the caller.
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
