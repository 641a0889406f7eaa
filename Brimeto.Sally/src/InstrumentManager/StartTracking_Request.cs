/*
 * Request that starts tracking, function 3 on interface 14, carrying an output rate and a tracking
 * mode as two enums. ToBinaryStream writes the rate first and then the mode, and ParseBinaryStream
 * reads them in that same order. StartTracking_Response uses the same function id with an empty
 * payload.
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
  public class StartTracking_Request : DeviceRequest<StartTracking_Request>
  {
    public const byte Id = 3;
    private TrackingRate outputRate;
    private TrackingMode mode;

    public StartTracking_Request()
    {
      this.outputRate = default(TrackingRate);
      // The mode defaults to IdleAngles, while the rate takes TrackingRate's zero value.
      this.mode = TrackingMode.IdleAngles;
    }

    public StartTracking_Request(TrackingRate outputRate, TrackingMode mode)
    {
      this.outputRate = outputRate;
      this.mode = mode;
    }

    public TrackingRate OutputRate
    {
      get => this.outputRate;
            set => this.outputRate = value;
        }

    public TrackingMode Mode
    {
      get => this.mode;
            set => this.mode = value;
        }

        [DefaultValue(false)]
    public override bool IsInternal => false;

        public override byte Func_Id => 3;

        public override string Func_Name => "StartTracking";

        public override byte Func_InterfaceId => 14;

    public override TU16 DefaultTimeOut => (TU16) (ushort) 0;

    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        // The rate goes before the mode. Swapping either these writes or the reads below would
        // give each field the other's bytes.
        CalrivoSerializeRoot.WriteEnum<TrackingRate>((object) this.outputRate, writer);
        CalrivoSerializeRoot.WriteEnum<TrackingMode>((object) this.mode, writer);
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
        this.outputRate = CalrivoSerializeRoot.ReadEnum<TrackingRate>(reader);
        this.mode = CalrivoSerializeRoot.ReadEnum<TrackingMode>(reader);
        this.Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        // If the mode read fails, the rate may already hold its new value. Parsed is set to Failed
        // and the exception is rethrown.
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
