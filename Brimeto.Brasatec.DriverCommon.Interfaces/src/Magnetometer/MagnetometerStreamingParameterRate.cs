/*
 * Rate parameter for magnetometer streaming. It reports the Rate parameter type and carries a
 * settable rate.
 */
using System;
using Brimeto.Brasatec.Interfaces.Magnetometer;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Magnetometer
{
  public class MagnetometerStreamingParameterRate : IMagnetometerStreamingParameterRate
  {
    public MagnetometerStreamingParameterRate(MagnetometerStreamingRate defaultRate)
    {
      // The constructor only supplies the initial rate; callers can change Rate afterwards.
      Rate = defaultRate;
    }

    #region Implementation of IMagnetometerStreamingParameterRate

    public MagnetometerStreamingParameterType Type
    {
      get { return MagnetometerStreamingParameterType.Rate; }
    }

    public MagnetometerStreamingRate Rate { get; set; }

    #endregion
  }
}
