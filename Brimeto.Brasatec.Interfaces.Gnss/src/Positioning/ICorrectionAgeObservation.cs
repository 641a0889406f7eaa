/*
 * Observation that gives the correction age as a TimeSpan.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  public interface ICorrectionAgeObservation : IObservation
  {
    TimeSpan Age { get; }
  }
}
