using System;

namespace Brimeto.Brasatec.Interfaces.TotalStation.ServoFocusAdvanced
{
  /// <summary>
  ///   Provides a event arg to return the current state of the servo focus function.
  /// </summary>
  public class ServoFocusStateChangedEventArgs: EventArgs
  {
  private readonly ServoFocusState servoFocusState;
    /// <summary>
    ///   Initializes a new instance of the ServoFocusStateChangedEventArgs class.
    /// </summary>
    /// <param name="servoFocusState">The state of servo focus.</param>
    public ServoFocusStateChangedEventArgs(ServoFocusState servoFocusState)
    {
      this.servoFocusState = servoFocusState;
    }

    /// <summary>
    ///   Gets the current state of the focus.
    /// </summary>
    public ServoFocusState ServoFocusState
    {
      get
      {
        return this.servoFocusState;
      }
    }
  }
}
