using System;

namespace Brimeto.Brasatec.Interfaces.TotalStation
{
  /// <summary>
  ///   Rough angle readings of the instrument while it is not measuring, read once or streamed.
  /// </summary>
  public interface IBrasatecIdleAngles : IBrasatecInterface
  {
    event EventHandler<IdleAnglesEventArgs> IdleAnglesChanged;
    event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;
    StreamingState CurrentStreamingState { get; }
    SphericalAngles GetIdleAngles();
    IAsyncResult BeginGetIdleAngles(AsyncCallback callback, object state);
    IAsyncResult BeginGetIdleAngles(AsyncCallback callback);
    SphericalAngles EndGetIdleAngles(IAsyncResult asyncResult);
    void StartStreamingIdleAngles();
    IAsyncResult BeginStartStreamingIdleAngles(AsyncCallback asyncCallback, object state);
    IAsyncResult BeginStartStreamingIdleAngles(AsyncCallback asyncCallback);
    void EndStartStreamingIdleAngles(IAsyncResult asyncResult);
    void StopStreamingIdleAngles();
    IAsyncResult BeginStopStreamingIdleAngles(AsyncCallback asyncCallback, object state);
    IAsyncResult BeginStopStreamingIdleAngles(AsyncCallback asyncCallback);
    void EndStopStreamingIdleAngles(IAsyncResult asyncResult);
  }
}
