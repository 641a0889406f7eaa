/*
 * RTX position types. CenterPointFastInit is 0, so it is the default value.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  public enum RTXPositionType
  {
    CenterPointFastInit,
    CenterPoint,
    RangePoint,
    FieldPoint,
    ViewPoint,
  }
}
