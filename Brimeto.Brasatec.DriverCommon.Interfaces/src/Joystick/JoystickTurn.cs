/*
 * Turn object that only records the JoystickTurnType it was created with.
 */
using Brimeto.Brasatec.Interfaces.Joystick;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Joystick
{
  public class JoystickTurn : IJoystickTurn
  {
    public JoystickTurn(JoystickTurnType type)
    {
      Type = type;
    }

    #region Implementation of IJoystickTurn

    public JoystickTurnType Type { get; private set; }

    #endregion
  }
}
