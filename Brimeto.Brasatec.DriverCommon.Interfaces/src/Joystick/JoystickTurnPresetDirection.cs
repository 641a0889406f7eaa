/*
 * Preset-direction turn whose Speed is held between zero and the MaximumSpeed fixed at
 * construction. The preset can be set freely.
 */
using System;
using Brimeto.Brasatec.Interfaces.Joystick;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Joystick
{
  public class JoystickTurnPresetDirection : IJoystickTurnPresetDirection
  {
    private double _speed;

    public JoystickTurnPresetDirection(double maximumSpeed)
    {
      MaximumSpeed = maximumSpeed;
    }

    #region Implementation of IJoystickTurnPresetDirection

    /// <summary>
    /// Returns the <see cref="JoystickTurnType.PresetDirection" />.
    /// </summary>
    public JoystickTurnType Type
    {
      get { return JoystickTurnType.PresetDirection; }
    }

    public virtual DirectionPreset Preset { get; set; }

    public virtual double Speed
    {
      get { return _speed; }
      set
      {
        // With MaximumSpeed 2.0, a value of 2.0 is stored but 2.1 throws. Zero itself is allowed.
        if (value > MaximumSpeed)
        {
          throw new ArgumentOutOfRangeException("Speed",
            string.Format("Speed must not be greater than maximum speed: {0:0.000} Radiant/s.", MaximumSpeed));
        }

        // Rejects negative values, so the stored speed stays within [0, MaximumSpeed].
        if (value < 0d)
        {
          throw new ArgumentOutOfRangeException("Speed",
            string.Format("Speed must be greater than minimum speed: {0:0.000} Radiant/s.", 0d));
        }

        _speed = value;
      }
    }

    public double MaximumSpeed { get; private set; }

    #endregion
  }
}
