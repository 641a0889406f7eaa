/*
 * Reads and writes the instrument's startup mode through the sensor wrapper and reports which
 * startup modes the instrument supports. Two private methods translate between the driver's
 * StartupMode values and the wrapper's TSStartUpMode values.
 */
using System;
using System.Collections.Generic;
using EvreMex;
using Brimeto.Brasatec.Driver.ServerBase.Server;
using Brimeto.Brasatec.DriverCommon.Interfaces.StartupConfiguration;
using Brimeto.Brasatec.Interfaces.StartupConfiguration;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation
{
  internal class BrasatecStartupConfiguration : BrasatecStartupConfigurationBase
  {
    /// <summary>
    /// The server type TS brasatec decoration
    /// </summary>
    private readonly TSServerSensorBase _sensor;

    public BrasatecStartupConfiguration(TSServerSensorBase sensor)
    {
      _sensor = sensor;
    }

    /// <summary>
    /// Evaluated lazily, so the wrapper's support checks run each time the result is enumerated; an
    /// instrument that supports none yields an empty sequence.
    /// </summary>
    public override IEnumerable<StartupMode> ListSupportedStartupModes()
    {
      if (_sensor.Wrapper.SupportStartupSurvey())
      {
        yield return StartupMode.Survey;
      }
      if (_sensor.Wrapper.SupportStartupMonitoring())
      {
        yield return StartupMode.Monitoring;
      }
      if (_sensor.Wrapper.SupportStartupAutoSearch())
      {
        yield return StartupMode.AutoSearch;
      }
    }

    public override StartupMode GetStartupMode()
    {
      // Sensor errors are raised before the wrapper is called, and wrapper exceptions are mapped
      // to driver exceptions.
      _sensor.ThrowSensorErrors();
      try
      {
        return MapTSStartUpMode(_sensor.Wrapper.GetStartupMode());
      }
      catch (CarpoException carpoException)
      {
        throw CarpoExceptionMapper.MapException(carpoException);
      }
    }

    public override void SetStartupMode(StartupMode startupMode)
    {
      _sensor.ThrowSensorErrors();
      try
      {
        _sensor.Wrapper.SetStartUpMode(MapStartupMode(startupMode));
      }
      catch (CarpoException carpoException)
      {
        throw CarpoExceptionMapper.MapException(carpoException);
      }
    }

    /// <summary>
    /// Unrecognised device modes fall back to Survey rather than failing.
    /// </summary>
    private StartupMode MapTSStartUpMode(TSStartUpMode startupMode)
    {
      switch (startupMode)
      {
        case TSStartUpMode.SS_StartupSurvey:
          return StartupMode.Survey;
        case TSStartUpMode.SS_StartupAutoSearch:
          return StartupMode.AutoSearch;
        case TSStartUpMode.SS_StartupMonitoring:
          return StartupMode.Monitoring;
        default:
          return StartupMode.Survey;
      }
    }

    /// <summary>
    /// In this direction, any value without a device equivalent throws.
    /// </summary>
    private TSStartUpMode MapStartupMode(StartupMode startupMode)
    {
      switch (startupMode)
      {
        case StartupMode.Survey:
          return TSStartUpMode.SS_StartupSurvey;
        case StartupMode.Monitoring:
          return TSStartUpMode.SS_StartupMonitoring;
        case StartupMode.AutoSearch:
          return TSStartUpMode.SS_StartupAutoSearch;
        default:
          throw new ArgumentOutOfRangeException("startup mode.");
      }
    }
  }
}
