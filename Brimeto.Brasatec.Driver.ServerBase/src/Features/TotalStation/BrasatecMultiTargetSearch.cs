/*
 * Runs a total station's multi target search through the sensor wrapper and turns the wrapper's
 * callbacks into progress, observation and completion events. Search either downloads a stored
 * search (manual target search mode) or starts an auto search from mode, view and angle
 * parameters, each falling back to a default when absent. The calling thread then blocks on an
 * AutoResetEvent that the Fire callbacks signal. The done callback stores the final result in
 * _result, which ends the wait loop and is turned into an exception or a normal return. _started
 * is set for the duration of a search and cleared in finally, and the callbacks do nothing while
 * it is false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Brimeto.Brasatec.Driver.ServerBase.Server;
using Brimeto.Brasatec.Driver.ServerBase.Server.TotalStation;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Observations;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Search;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.TotalStation.Observations;
using Brimeto.Brasatec.Interfaces.TotalStation.Search;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation
{
  /// <summary>
  /// The multi target search brasatec interface
  /// </summary>
  internal class BrasatecMultiTargetSearch: BrasatecMultiTargetSearchBase
  {
    /// <summary>
    /// Defaults used both by CreateParameter and by DoAutoSearch when a parameter of that kind is
    /// not supplied.
    /// </summary>
    private const SearchMode DefaultMode = SearchMode.OverheadPoint;

    private const SearchView DefaultView = SearchView.Full;

    /// <summary>
    /// Angles are in radians; the horizontal defaults from 0 to 2π cover a full turn.
    /// </summary>
    private const double DefaultVerticalAngle = Math.PI;

    private const double DefaultHorizontalStartAngle = 0;

    private const double DefaultHorizontalStopAngle = Math.PI * 2;

    /// <summary>
    /// The server type TS brasatec decoration
    /// </summary>
    private readonly TSServerSensorBase _sensor;

    /// <summary>
    /// The auto search progress 
    /// </summary>
    private readonly AutoResetEvent _autoSearchProgress = new AutoResetEvent(false);

    /// <summary>
    /// The search started flag.
    /// </summary>
    private bool _started;

    /// <summary>
    /// The search result
    /// </summary>
    private EvreMex.TSSearchResult _result;
    
    /// <summary>
    /// Initializes a new instance of the <see cref="BrasatecMultiTargetSearch"/> class.
    /// </summary>
    /// <param name="sensor">
    /// The TS brasatec decoration.
    /// </param>
     public BrasatecMultiTargetSearch(TSServerSensorBase sensor)
     {
       _sensor = sensor;
     }

     /// <summary>
     /// Lists the parameter kinds this search offers; each one has a case in CreateParameter.
     /// </summary>
     protected override IEnumerable<SearchParameterType> SupportedTypes
     {
       get
       {
         yield return SearchParameterType.Mode;
         yield return SearchParameterType.View;
         yield return SearchParameterType.AbsoulteAngles;
       }
     }

     /// <summary>
     /// Returns a parameter filled with this class's defaults; unsupported types throw
     /// ArgumentException before the switch.
     /// </summary>
     public override ISearchParameter CreateParameter(SearchParameterType parameterType)
     {
       if (!IsSupported(parameterType))
       {
         throw new ArgumentException("Parameter Type is not supported.", "parameterType");
       }
       switch (parameterType)
       {
         case SearchParameterType.AbsoulteAngles:
           return new SearchParameterAbsoluteAngles(DefaultHorizontalStartAngle,
                                                    DefaultHorizontalStopAngle, DefaultVerticalAngle);
         case SearchParameterType.Mode:
           return new SearchParameterMode(DefaultMode);
         case SearchParameterType.View:
           return new SearchParameterView(DefaultView);
         default:
           throw new ArgumentOutOfRangeException("parameterType");
       }
     }

     public override void Search(IEnumerable<ISearchParameter> parameter)
     {
       // Only the first mode parameter counts; with none, or with any mode other than
       // ManualTargetSearch, an auto search is started.
       var mode = parameter.OfType<ISearchParameterMode>().FirstOrDefault();
       if (mode != null && mode.Mode == SearchMode.ManualTargetSearch)
       {
         DownloadAutoSearch();
       }
       else
       {
         // Materialized to an array so DoAutoSearch can scan it three times with OfType without
         // re-enumerating the caller's sequence.
         DoAutoSearch(parameter.ToArray());
       }
     }

     public override void CancelSearch()
     {
       DoCancelAutoSearch();
     }

    /// <summary>
    /// Prepares everything for the auto search
    /// </summary>
    private void InitAutoSearch()
    {
      // Reset clears a stale signal left by an earlier search so the first wait really waits, and
      // setting _result back to SS_None keeps the wait loop running until the done callback
      // arrives.
      _autoSearchProgress.Reset();
      _started = true;
      _result = EvreMex.TSSearchResult.SS_None;
    }

    private void DoAutoSearch(ISearchParameter[] parameter)
    {
      var searchMode = parameter.OfType<ISearchParameterMode>().FirstOrDefault();
      var mode = (searchMode == null ? DefaultMode : searchMode.Mode);

      var searchView = parameter.OfType<ISearchParameterView>().FirstOrDefault();
      var view = (searchView == null ? DefaultView : searchView.View);

      // A single absolute-angles parameter supplies all three angles; without one, all three
      // defaults apply.
      var absoluteAngles = parameter.OfType<ISearchParameterAbsoluteAngles>().FirstOrDefault();
      var horizontalStartAngle = (absoluteAngles == null ? DefaultHorizontalStartAngle : absoluteAngles.HorizontalStartAngle);
      var horizontalStopAngle = (absoluteAngles == null ? DefaultHorizontalStopAngle : absoluteAngles.HorizontalStopAngle);
      var verticalAngle = (absoluteAngles == null ? DefaultVerticalAngle : absoluteAngles.VerticalAngle);

      // Sensor errors are raised before any state changes, so a failing sensor leaves SearchState
      // untouched.
      _sensor.ThrowSensorErrors();
      try
      {
        SearchState = SearchState.InProgress;
        InitAutoSearch();
        // The mode is passed one below its SearchMode value and the view unchanged.
        _sensor.Wrapper.AutoTargetSearch((uint) mode - 1, (uint) view, 0, horizontalStartAngle, 
                                         horizontalStopAngle, verticalAngle);
        // Each callback that calls Set restarts the 60 second wait, so the timeout limits the
        // silence between callbacks, not the total search time.
        while (_result == EvreMex.TSSearchResult.SS_None)
        {
          if (!_autoSearchProgress.WaitOne(60000, false))
          {
            // A timed-out wait is rechecked because the done callback may have stored a result
            // just after the wait expired; only a still-empty result stops the instrument and
            // throws.
            if (_result == EvreMex.TSSearchResult.SS_None)
            {
              _sensor.Wrapper.StopAutoTargetSearch();
              throw new OperationTimeoutException("Multi target search time out.");
            }
          }
        }
        HandleFinalSearchResult();
      }
      catch (CarpoException carpoException)
      {
        // Wrapper exceptions are translated into the driver's own exception types.
        throw CarpoExceptionMapper.MapException(carpoException);
      }
      finally
      {
        // Runs after success, timeout or error, so callbacks that arrive later are ignored.
        SearchState = SearchState.Available;
        _started = false;
      }
    }
     
     /// <summary>
     /// Uses the same wait protocol as DoAutoSearch but fetches a search already held on the
     /// instrument instead of starting one; SearchState becomes InProgress only if a progress
     /// callback arrives.
     /// </summary>
     private void DownloadAutoSearch()
     {
       _sensor.ThrowSensorErrors();
       try
       {
         SearchState = SearchState.Available;
         InitAutoSearch();
         _sensor.Wrapper.DownloadAutoTargetSearch();
         while (_result == EvreMex.TSSearchResult.SS_None)
         {
           if (!_autoSearchProgress.WaitOne(60000, false))
           {
             if (_result == EvreMex.TSSearchResult.SS_None)
             {
               _sensor.Wrapper.StopAutoTargetSearch();
               throw new OperationTimeoutException("Multi target search download time out.");
             }
           }
         }
         HandleFinalSearchResult();
       }
       catch (CarpoException carpoException)
       {
         throw CarpoExceptionMapper.MapException(carpoException);
       }
       finally
       {
         SearchState = SearchState.Available;
         _started = false;
       }
     }
     

    /// <summary>
    /// Cancels an active auto search.
    /// </summary>
    private void DoCancelAutoSearch()
    {
      _sensor.ThrowSensorErrors();
      try
      {
        _sensor.Wrapper.StopAutoTargetSearch();
      }
      catch (CarpoException carpoException)
      {
        throw CarpoExceptionMapper.MapException(carpoException);
      }
    }

    /// <summary>
    /// Fires an new search progrss.
    /// </summary>
    /// <param name="progress">The progress.</param>
    internal void FireHandleAutoSearchProgress(TSSearchProgress progress)
    {
      // Callbacks that arrive outside a running search are dropped.
      if (!_started)
      {
        return;
      }

      if (SearchState != SearchState.InProgress)
      {
        SearchState = SearchState.InProgress;
      }

      // Signalling before the percentage is computed wakes the waiting search thread and restarts
      // its timeout.
      _autoSearchProgress.Set();

      var progressInPercent = 0;
      // Single pass: step 3 of 10 gives 30. Two passes: each pass is scaled to 50 and pass 2 adds
      // 50, so pass 2 at step 5 of 10 gives 25 + 50 = 75.
      if (progress.m_TotalPasses == 1)
      {
        progressInPercent = (int) (((double) progress.m_CurrentStep/progress.m_TotalSteps)*100.0d);
      }
      else
      {
        progressInPercent = (int) (((double) progress.m_CurrentStep/progress.m_TotalSteps)*50.0d);
        if (progress.m_CurrentPass == 2)
        {
          progressInPercent += 50;
        }
      }

      var args = new SearchProgressEventArgs(progressInPercent);
      OnNewSearchProgress(args);
    }

    /// <summary>
    /// Called when the offline auto search progress changes.
    /// </summary>
    /// <param name="search">True if search in progress.</param>
    internal void FireHandleAutoSearchOfflineProgress(bool search)
    {
      if (!_started)
      {
        return;
      }

      _autoSearchProgress.Set();

      // The event is signalled even when search is false, so this callback also keeps the wait
      // alive.
      if (search && SearchState != SearchState.InProgress)
      {
        SearchState = SearchState.InProgress;
      }
    }

    internal void FireHandleAutoSearchMeasurement(TSSearchResults results)
    {
      if (!_started)
      {
        return;
      }
      // Each measurement callback becomes one observations event carrying the converted values.
      var container = CreateObservationContainer(results);
      var args = new SearchObservationsEventArgs(container);
      OnNewSearchObservations(args);
    }

    /// <summary>
    /// Creates an observation container from a TSSearchResult
    /// </summary>
    private static IObservationContainer CreateObservationContainer(TSSearchResults results)
    {
      // Angles are added only when both are numbers, and the distance is added independently, so
      // the container can hold zero, one or two observations.
      var observations = new List<IObservation>();
      if (!double.IsNaN(results.m_HA) && !double.IsNaN(results.m_VA))
      {
        observations.Add(new AngleObservation(results.m_HA, results.m_VA));
      }

      if (!double.IsNaN(results.m_SD))
      {
        observations.Add(new DistanceObservation(results.m_SD));
      }

      IObservationContainer container = new ObservationContainer(observations);
      return container;
    }

    /// <summary>
    /// Fires an auto search done event.
    /// </summary>
    /// <param name="result">The result.</param>
     internal void FireHandleAutoSearchDone(EvreMex.TSSearchResult result)
     {
       if (!_started)
       {
         return;
       }
       // Stored before Set so that the woken loop sees the final value and exits.
       _result = result;
       SearchState = SearchState.Available;
       _autoSearchProgress.Set();
     }

    /// <summary>
    /// Does a handling on the final (but expected) search result. Exceptions will be thrown in
    /// case of not successful search results.
    /// </summary>
    private void HandleFinalSearchResult()
    {
      // Results not listed fall through without an exception, as the two success values do.
      switch (_result)
      {
        case EvreMex.TSSearchResult.SS_None:
          throw new OperationTimeoutException("Multi target search time out.");
        case EvreMex.TSSearchResult.SS_TurnInstrFailed:
          throw new SensorException("Turn instrument during multi target search failed");
        case EvreMex.TSSearchResult.SS_ChangeInstrModeFailed:
          throw new SensorException("Change instrument mode during multi target search failed");
        case EvreMex.TSSearchResult.SS_SearchAborted:
          throw new OperationCanceledException("Multi target search canceled by user.");
        case EvreMex.TSSearchResult.SS_SearchSucc:
       case EvreMex.TSSearchResult.SS_DownloadSucc:
         break;
     }
   }
  }
}
