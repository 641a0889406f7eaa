/*
 * Configures the total station's two status lights, the guide light and the back light unit,
 * through the sensor wrapper. The wrapper reads and writes both lights in a single call, so
 * setting reads the current parameters first and replaces only the light or lights named in the
 * configuration. Brightness is a percentage in the driver and 0 to 255 on the device, converted
 * with integer arithmetic in both directions. Light states are translated by a pair of MapState
 * overloads.
 */
using System;
using System.Collections.Generic;
using EvreMex;
using Brimeto.Brasatec.Driver.ServerBase.Server;
using Brimeto.Brasatec.DriverCommon.Interfaces.StatusLight;
using Brimeto.Brasatec.Interfaces.StatusLight;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation
{
  /// <summary>
  /// Total station status light configuration
  /// </summary>
  internal class BrasatecStatusLight : BrasatecStatusLightBase
  {
    /// <summary>
    /// The server type TS brasatec decoration
    /// </summary>
    private readonly TSServerSensorBase _sensor;

    public BrasatecStatusLight(TSServerSensorBase sensor)
    {
      _sensor = sensor;
    }

    /// <summary>
    /// Both is not listed here; the parameterless CreateStatusLightConfiguration builds a
    /// configuration for Both directly.
    /// </summary>
    public override IEnumerable<StatusLightType> ListSupportedStatusLightTypes()
    {
      yield return StatusLightType.GuideLight;
      yield return StatusLightType.BackLightUnit;
    }

    public override IStatusLightConfiguration CreateStatusLightConfiguration(StatusLightType type)
    {
      if (!IsSupported(type))
      {
        throw new ArgumentException(string.Format("StatusLightType {0} is not Supported", type), "type");
      }
      // New configurations start On and offer every state from GetDefaultStates.
      return new StatusLightConfiguration(type, StatusLightState.On, GetDefaultStates());
    }

    public override IStatusLightConfiguration CreateStatusLightConfiguration()
    {
      return new StatusLightConfiguration(StatusLightType.Both, StatusLightState.On, GetDefaultStates());
    }

    /// <summary>
    /// The full set of states offered in every configuration this class builds; each one has a case
    /// in both MapState overloads.
    /// </summary>
    private static IEnumerable<StatusLightState> GetDefaultStates()
    {
      yield return StatusLightState.Off;
      yield return StatusLightState.On;
      yield return StatusLightState.PulseOrange;
      yield return StatusLightState.PulseRed;
      yield return StatusLightState.BlinkFast;
      yield return StatusLightState.Orange;
      yield return StatusLightState.Red;
    }

    public override IStatusLightConfiguration GetStatusLightConfiguration(StatusLightType type)
    {
      if (!IsSupported(type))
      {
        throw new ArgumentException(string.Format("StatusLightType {0} is not Supported", type), "type");
      }
      _sensor.ThrowSensorErrors();
      try
      {
        int fbBright, btBright;
        TSStatuslightState fbSt, btSt;
        _sensor.Wrapper.GetStatusLightParameters(out fbSt, out btSt, out fbBright, out btBright);
        // Device brightness is converted to percent with truncation, so 128 becomes 12800 / 255 =
        // 50.
        fbBright = fbBright*100/255;
        btBright = btBright*100/255;
        // The guide light takes the second (bt) values and the back light unit the first (fb); any
        // other type reaches the final throw.
        if (type == StatusLightType.GuideLight)
        {
          return new StatusLightConfiguration(type, MapState(btSt), GetDefaultStates()) {Brightness = btBright};
        }
        else if (type == StatusLightType.BackLightUnit)
        {
          return new StatusLightConfiguration(type, MapState(fbSt), GetDefaultStates()) {Brightness = fbBright};
        }
        else
        {
          throw new ArgumentException(string.Format("StatusLightType {0} is not Supported", type), "type");
        }
      }
      catch (CarpoException carpoException)
      {
        throw CarpoExceptionMapper.MapException(carpoException);
      }    }

    public override void SetStatusLightConfiguration(IStatusLightConfiguration statusLightConfiguration)
    {
      //Getting the current values first. 
      _sensor.ThrowSensorErrors();
      try
      {
        int fbBright, btBright;
        TSStatuslightState fbSt, btSt;
        // The current values of both lights are read so that the light not targeted is written
        // back unchanged.
        _sensor.Wrapper.GetStatusLightParameters(out fbSt, out btSt, out fbBright, out btBright);
        if (statusLightConfiguration.LightType == StatusLightType.Both || statusLightConfiguration.LightType == StatusLightType.BackLightUnit)
        {
          fbSt = MapState(statusLightConfiguration.LightState);
          // Percent is converted back to the device range with truncation, so 50 becomes 12750 /
          // 100 = 127; a device value of 128 read as 50 percent and written back therefore returns
          // as 127.
          fbBright = statusLightConfiguration.Brightness*255/100;
        }
        if (statusLightConfiguration.LightType == StatusLightType.Both || statusLightConfiguration.LightType == StatusLightType.GuideLight)
        {
          btSt = MapState(statusLightConfiguration.LightState);
          btBright = statusLightConfiguration.Brightness*255/100;
        }
        _sensor.Wrapper.SetStatusLightParameters(fbSt, btSt, fbBright, btBright);
      }
      catch (CarpoException carpoException)
      {
        throw CarpoExceptionMapper.MapException(carpoException);
      }
    }

    /// <summary>
    /// Device states without a driver equivalent throw ArgumentOutOfRangeException.
    /// </summary>
    private static StatusLightState MapState(TSStatuslightState state)
    {
      switch (state)
      {
        case TSStatuslightState.SSSL_Off:
          return StatusLightState.Off;
        case TSStatuslightState.SSSL_On:
          return StatusLightState.On;
        case TSStatuslightState.SSSL_BlinkFast:
          return StatusLightState.BlinkFast;
        case TSStatuslightState.SSSL_Orange:
          return StatusLightState.Orange;
        case TSStatuslightState.SSSL_Red:
          return StatusLightState.Red;
        case TSStatuslightState.SSSL_PulseOrange:
          return StatusLightState.PulseOrange;
        case TSStatuslightState.SSSL_PulseRed:
          return StatusLightState.PulseRed;
        default:
          throw new ArgumentOutOfRangeException("state");
      }
    }

    /// <summary>
    /// Reverse mapping used when writing; unmapped driver states throw before the wrapper is
    /// called.
    /// </summary>
    private static TSStatuslightState MapState(StatusLightState state)
    {
      switch (state)
      {
        case StatusLightState.Off:
          return TSStatuslightState.SSSL_Off;
        case StatusLightState.On:
          return TSStatuslightState.SSSL_On;
        case StatusLightState.BlinkFast:
          return TSStatuslightState.SSSL_BlinkFast;
        case StatusLightState.Orange:
          return TSStatuslightState.SSSL_Orange;
        case StatusLightState.Red:
          return TSStatuslightState.SSSL_Red;
        case StatusLightState.PulseOrange:
          return TSStatuslightState.SSSL_PulseOrange;
        case StatusLightState.PulseRed:
          return TSStatuslightState.SSSL_PulseRed;
        default:
          throw new ArgumentOutOfRangeException("state");
      }
    }
  }
}
