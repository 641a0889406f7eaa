/*
 * Request that sets tilt compensation, function 6 on interface 14, whose payload is one State
 * enum. ToBinaryStream writes the enum and ParseBinaryStream reads it back. Parsed is set to
 * Complete on success or to Failed before rethrowing.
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
  public class SetTiltCompensation_Request : DeviceRequest<SetTiltCompensation_Request>
  {
    public const byte Id = 6;
    private State state;

    /// <summary>
    /// The state starts at State's zero value, not at a chosen member.
    /// </summary>
    public SetTiltCompensation_Request() => this.state = default(State);

    public SetTiltCompensation_Request(State state) => this.state = state;

    public State State
    {
      get => this.state;
            set => this.state = value;
        }

        [DefaultValue(false)]
    public override bool IsInternal => false;

        public override byte Func_Id => 6;

        public override string Func_Name => "SetTiltCompensation";

        public override byte Func_InterfaceId => 14;

    /// <summary>
    /// The default timeout is zero, like the Measure and tracking requests.
    /// </summary>
    public override TU16 DefaultTimeOut => (TU16) (ushort) 0;

    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        // The enum is the whole payload, so the message body is only what WriteEnum emits.
        CalrivoSerializeRoot.WriteEnum<State>((object) this.state, writer);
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
        this.state = CalrivoSerializeRoot.ReadEnum<State>(reader);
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
