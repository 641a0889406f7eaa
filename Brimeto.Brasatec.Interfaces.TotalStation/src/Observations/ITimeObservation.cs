using System;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
  /// <summary>
  ///   Time of the observation in UTC.
  /// </summary>
  public interface ITimeObservation : IObservation
  {
    DateTime TimeUtc { get; }
  }
}
