/*
 * Observation that reports RTKProgressStatus, either RtkAvailable or RtxAvailable.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  public interface IRtkProgressObservation : IObservation
  {
    RTKProgressStatus RTKProgressStatus { get; }
  }
}
