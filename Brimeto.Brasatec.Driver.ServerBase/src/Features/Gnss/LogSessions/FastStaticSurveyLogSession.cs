/*
 * Runs a fast static survey measurement for one point. StartMeasurement, StoreMeasurement and
 * CancelMeasurement each pass the caller's settings through CheckLoggingSettings first, which
 * validates and completes them and saves them as CurrentLogSettings. Store and Cancel then read
 * antenna height, point name and point code from those saved settings, pass them to the data log
 * survey object and clear CurrentLogSettings. Parameter objects are created by that same survey
 * object.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Driver.ServerBase.Server.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Antenna;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.Gnss.LogSessions
{
  internal class FastStaticSurveyLogSession:FastStaticSurveyLogSessionBase
  {
    private uint _loggingTime;
    private readonly BrasatecDataLogSurveyBeta _brasatecDataLogSurveyBeta;
    /// <summary>
    /// Used when the settings carry no antenna height. If this is null, such settings are rejected.
    /// </summary>
    private readonly AntennaHeightConfiguration _defaultAntennaHeightConfiguration;

    public FastStaticSurveyLogSession(BrasatecDataLogSurveyBeta brasatecDataLogSurveyBeta, AntennaHeightConfiguration defaultAntennaHeightConfiguration)
    {
      _brasatecDataLogSurveyBeta = brasatecDataLogSurveyBeta;
      _defaultAntennaHeightConfiguration = defaultAntennaHeightConfiguration;
    }

    public uint LoggingTime
    {
      get { return _loggingTime; }
      set { _loggingTime = value; }
    }

    public override LogSettings CurrentLogSettings { get; protected set; }
    public override IReceiverFileInfo LogFileInfo { get; set; }

    public override TLogParameter CreateSessionLogParameter<TLogParameter>(LogParameterType<TLogParameter> logParameterType)
    {
      return _brasatecDataLogSurveyBeta.CreateLogParameter<TLogParameter>(logParameterType);
    }

    /// <summary>
    /// A fixed list of the three parameters that CheckLoggingSettings reads and completes.
    /// </summary>
    public override IEnumerable<LogParameterType> ListSupportedSessionLogParameterTypes()
    {
      yield return LogParameterType.LogAntennaHeight;
      yield return LogParameterType.LogPointName;
      yield return LogParameterType.LogPointCode;
    }

    public override void StartMeasurement(LogSettings measureLogSettings)
    {
      CheckLoggingSettings(measureLogSettings);

      _brasatecDataLogSurveyBeta.MeasureFastStaticPoint();
    }

    public override void StoreMeasurement(LogSettings measureLogSettings)
    {
      CheckLoggingSettings(measureLogSettings);

      // CheckLoggingSettings has just stored measureLogSettings as CurrentLogSettings with all
      // three parameters present, so these lookups read the object the caller passed in.
      var height = CurrentLogSettings.GetLogParameter<ILogAntennaHeightParameter>(LogParameterType.LogAntennaHeight).HeightConfiguration;
      var pointName = CurrentLogSettings.GetLogParameter<ILogPointNameParameter>(LogParameterType.LogPointName).Name;
      var pointCode = CurrentLogSettings.GetLogParameter<ILogPointCodeParameter>(LogParameterType.LogPointCode).Code;

      _brasatecDataLogSurveyBeta.StoreFastStaticPoint(pointName, pointCode, height);
      // Cleared after storing, so the finished point's settings are not carried into the next
      // measurement.
      CurrentLogSettings = null;
    }

    public override void CancelMeasurement(LogSettings measureLogSettings)
    {
      CheckLoggingSettings(measureLogSettings);

      var height = CurrentLogSettings.GetLogParameter<ILogAntennaHeightParameter>(LogParameterType.LogAntennaHeight).HeightConfiguration;
      var pointName = CurrentLogSettings.GetLogParameter<ILogPointNameParameter>(LogParameterType.LogPointName).Name;
      var pointCode = CurrentLogSettings.GetLogParameter<ILogPointCodeParameter>(LogParameterType.LogPointCode).Code;

      _brasatecDataLogSurveyBeta.CancelMeasurement(pointName, pointCode, height);

      CurrentLogSettings = null;
    }

    /// <summary>
    /// Validates the settings and fills gaps in place. A missing height takes the default
    /// configuration, a missing point code becomes an empty-code parameter, a null code becomes
    /// empty, and a missing or empty point name throws. For example, settings holding only the name
    /// "P1" end up with the default height, "P1" and an empty code. CurrentLogSettings is assigned
    /// only after every check passes, so a throw leaves the previous value.
    /// </summary>
    private void CheckLoggingSettings(LogSettings measureLogSettings)
    {
      if (measureLogSettings == null)
        throw new ArgumentException("Log settings are not defined.", "measureLogSettings");

      var height = measureLogSettings.GetLogParameter<ILogAntennaHeightParameter>(LogParameterType.LogAntennaHeight);

      if (height == null || height.HeightConfiguration == null)
      {
        if (_defaultAntennaHeightConfiguration == null)
          throw new ArgumentException("Antenna height and measurement method is not defined.", "measureLogSettings");

        height = CreateSessionLogParameter<ILogAntennaHeightParameter>(LogParameterType.LogAntennaHeight);
        height.HeightConfiguration = _defaultAntennaHeightConfiguration;
        measureLogSettings.Add(height);
      }

      var pointName = measureLogSettings.GetLogParameter<ILogPointNameParameter>(LogParameterType.LogPointName);

      if (pointName == null || string.IsNullOrEmpty(pointName.Name))
        throw new ArgumentException("Point name not defined in settings.", "measureLogSettings");

      var pointCode = measureLogSettings.GetLogParameter<ILogPointCodeParameter>(LogParameterType.LogPointCode);

      if (pointCode == null)
      {
        pointCode = _brasatecDataLogSurveyBeta.CreateLogParameter<ILogPointCodeParameter>(LogParameterType.LogPointCode);
        pointCode.Code = string.Empty;
        measureLogSettings.Add(pointCode);
      }

      if (pointCode.Code == null)
        pointCode.Code = string.Empty;

      CurrentLogSettings = measureLogSettings;
    }
  }
}
