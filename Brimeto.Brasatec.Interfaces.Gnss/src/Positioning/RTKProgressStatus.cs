/*
 * Progress states: RtkAvailable is 0 and RtxAvailable is 1.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  public enum RTKProgressStatus
  {
    RtkAvailable,
    RtxAvailable,
  }
}
