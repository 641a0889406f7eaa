/*
 * Variable-direction turn with separate horizontal and vertical speeds. Each speed is held in the
 * symmetric range [-MaximumSpeed, MaximumSpeed]. Negative values are allowed here, unlike the
 * preset-direction speed.
 */
using System;
using Brimeto.Brasatec.Interfaces.Joystick;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Joystick
{
  public class JoystickTurnVariableDirection : IJoystickTurnVariableDirection
  {
    private double _verticalSpeed;
    private double _horizontalSpeed;

    public JoystickTurnVariableDirection(double maximumSpeed)
    {
      MaximumSpeed = maximumSpeed;
    }

    #region Implementation of IJoystickTurnVariableDirection

    public JoystickTurnType Type
    {
      get { return JoystickTurnType.VariableDirection; }
    }

    public virtual double HorizontalSpeed
    {
      get { return _horizontalSpeed; }
      set
      {
        // With MaximumSpeed 1.5, the value -1.5 is accepted, 1.6 throws and -1.6 throws from the
        // lower check below.
        if (value > MaximumSpeed)
        {
          throw new ArgumentOutOfRangeException("HorizontalSpeed",
            string.Format("HorizontalSpeed must not be greater than maximum speed: {0:0.000} Radiant/s.",
              MaximumSpeed));
        }

        if (value < -MaximumSpeed)
        {
          throw new ArgumentOutOfRangeException("HorizontalSpeed",
            string.Format("HorizontalSpeed must be greater than minimum speed: {0:0.000} Radiant/s.",
              -MaximumSpeed));
        }

        _horizontalSpeed = value;
      }
    }

    public virtual double VerticalSpeed
    {
      get { return _verticalSpeed; }
      set
      {
        // Uses the same symmetric bounds as HorizontalSpeed, so both axes share one MaximumSpeed.
        if (value > MaximumSpeed)
        {
          throw new ArgumentOutOfRangeException("VerticalSpeed",
            string.Format("VerticalSpeed must not be greater than maximum speed: {0:0.000} Radiant/s.",
              MaximumSpeed));
        }

        if (value < -MaximumSpeed)
        {
          throw new ArgumentOutOfRangeException("VerticalSpeed",
            string.Format("VerticalSpeed must be greater than minimum speed: {0:0.000} Radiant/s.", -MaximumSpeed));
        }

        _verticalSpeed = value;
      }
    }

    public double MaximumSpeed { get; private set; }

    #endregion
  }
}
