using System;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
  /// <summary>
  ///   Tracking state changed event arg with the state as parameter.
  /// </summary>
  public class TrackingStateChangedEventArgs : EventArgs
  {
  private TrackingState trackingState;
    /// <summary>
    ///   Creates the tracking state changed arg.
    /// </summary>
    /// <param name="state">The current state of the ongoing tracking.</param>
    public TrackingStateChangedEventArgs(TrackingState state)
    {
      TrackingState = state;
    }

    /// <summary>
    ///   Gets the current tracking state.
    /// </summary>
    /// <value>The current state of the ongoing tracking.</value>
    public TrackingState TrackingState
    {
      get
      {
        return this.trackingState;
      }
      private set
      {
        this.trackingState = value;
      }
    }
  }
}
