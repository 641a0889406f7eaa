/*
 * Request that sets the active target prism, function 12 on interface 14, whose payload is one
 * PrismTarget value written by its own ToBinaryStream. ParseBinaryStream reads that value back and
 * then sets Parsed. It pairs with SetActiveTargetPrism_Response, which has the same ids and
 * timeout.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.InstrumentManager
{
  [Request]
  public class SetActiveTargetPrism_Request : DeviceRequest<SetActiveTargetPrism_Request>
  {
    public const byte Id = 12;
    private PrismTarget prismTarget;

    /// <summary>
    /// A new request holds a zero-argument PrismTarget until one is assigned or parsed.
    /// </summary>
    public SetActiveTargetPrism_Request() => this.prismTarget = new PrismTarget();

    public SetActiveTargetPrism_Request(PrismTarget prismTarget) => this.prismTarget = prismTarget;

    public PrismTarget PrismTarget
    {
      get => this.prismTarget;
            set => this.prismTarget = value;
        }

        [DefaultValue(false)]
    public override bool IsInternal => false;

        public override byte Func_Id => 12;

        public override string Func_Name => "SetActiveTargetPrism";

        public override byte Func_InterfaceId => 14;

    /// <summary>
    /// This returns five, where the other requests here return zero; the matching response returns
    /// the same five.
    /// </summary>
    public override TU16 DefaultTimeOut => (TU16) (ushort) 5;

    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        this.prismTarget.ToBinaryStream(writer);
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
        // UnPack replaces the whole PrismTarget through out, rather than updating the existing one
        // field by field.
        Globals.UnPack<PrismTarget>(reader, out this.prismTarget);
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
