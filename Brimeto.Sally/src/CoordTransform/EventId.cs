/*
 * Byte event codes for coordinate transforms, with two members valued 1 and 2.
 */
namespace Brimeto.Sally.CoordTransform {
  public enum EventId : byte {
    TelescopeToInstrumentTransform_Obsolete = 1,
    TelescopeToInstrumentTransform = 2,
  }
}
