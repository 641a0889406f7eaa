/*
 * Observation that gives GPS time and an integer GPS-to-UTC offset.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  public interface IGpsTimeObservation : IObservation
  {
    DateTime GpsTime { get; }

    int GpsUtcOffset { get; }
  }
}
