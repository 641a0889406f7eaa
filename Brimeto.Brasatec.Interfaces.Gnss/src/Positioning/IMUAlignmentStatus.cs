/*
 * IMU alignment stages. NotAvailable is 0, so it is the default value.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  public enum IMUAlignmentStatus
  {
    NotAvailable,
    Unaligned,
    Coarse,
    Fine,
  }
}
