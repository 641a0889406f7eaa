using System;

namespace Brimeto.Brasatec.Interfaces.TotalStation.ServoFocusAdvanced
{
  /// <summary>
  /// Carries a new focus distance, in meters, that cannot be changed after construction.
  /// </summary>
  public class ServoFocusChangedEventArgs : EventArgs
  {
  private double focusDistance;
    public ServoFocusChangedEventArgs(double focusDistance)
    {
      FocusDistance = focusDistance;
    }

    /// <summary>
    ///   Gets the focus distance.
    /// </summary>
    /// <value>The focus distance in meters.</value>
    public double FocusDistance
    {
      get
      {
        return this.focusDistance;
      }
      private set
      {
        this.focusDistance = value;
      }
    }
  }
}
