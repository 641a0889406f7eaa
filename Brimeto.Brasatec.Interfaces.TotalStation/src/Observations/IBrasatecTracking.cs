using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
  /// <summary>
  ///   Continuous measurements while following a target.
  /// </summary>
  public interface IBrasatecTracking : IBrasatecInterface
  {
    event EventHandler<TrackingStateChangedEventArgs> TrackingStateChanged;
    event EventHandler<TrackingObservationsEventArgs> NewTrackingObservations;
    TrackingState TrackingState { get; }
    IEnumerable<TrackingMode> ListSupportedTrackingModes();
    bool IsSupported(TrackingMode mode);
    bool IsTargetSupported(ITarget target);
    bool IsTargetSupported(ITarget target, TrackingMode speed);
    void StartTracking();
    void StartTracking(TrackingMode speed);
    IAsyncResult BeginStartTracking(AsyncCallback callback, object state);
    IAsyncResult BeginStartTracking(AsyncCallback callback);
    IAsyncResult BeginStartTracking(TrackingMode speed, AsyncCallback callback, object state);
    IAsyncResult BeginStartTracking(TrackingMode speed, AsyncCallback callback);
    void EndStartTracking(IAsyncResult asyncResult);
    void StopTracking();
    IAsyncResult BeginStopTracking(AsyncCallback callback, object state);
    IAsyncResult BeginStopTracking(AsyncCallback callback);
    void EndStopTracking(IAsyncResult asyncResult);
  }
}
