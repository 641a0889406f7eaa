/*
 * Common battery power source for the concrete battery kinds. It requires a non-empty name and
 * keeps Level within 0 to 100 percent, while State and ChargingState are stored as given.
 */
using System;
using Brimeto.Brasatec.Interfaces.Power;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Power
{
  public abstract class BatteryPowerSource : IBattery
  {
    protected BatteryPowerSource(string name, int level, BatteryChargingState chargingState, BatteryState state)
    {
      // A null name and an empty name are rejected with different exception types. A name made
      // only of whitespace passes both checks.
      if (name == null)
      {
        throw new ArgumentNullException("name");
      }

      if (name == string.Empty)
      {
        throw new ArgumentException("Name must not be empty", "name");
      }

      Name = name;
      // Assigns through the Level setter, so an out-of-range level makes the constructor throw.
      Level = level;
      State = state;
      ChargingState = chargingState;
    }

    #region Implementation of IPowerSource

    /// <summary>
    /// Name of the power source.
    /// </summary>
    public string Name { get; private set; }

    /// <summary>
    /// Charging level in percent.
    /// </summary>
    public int Level
    {
      get { return _level; }
      set
      {
        // Both bounds are inclusive. A level of 100 or 0 is stored, while 101 or -1 throws.
        if (value > 100)
          throw new ArgumentOutOfRangeException("value", "Value must not be bigger than 100.");

        if (value < 0)
          throw new ArgumentOutOfRangeException("value", "Value must not be smaller than 0.");

        _level = value;
      }
    }

    /// <summary>
    /// State of the battery.
    /// </summary>
    public BatteryState State
    {
      get { return _state; }
      set { _state = value; }
    }

    /// <summary>
    /// Charging State.
    /// </summary>
    public BatteryChargingState ChargingState { get; set; }

    protected virtual BatteryState GetStateInternal()
    {
      return BatteryState.Ok;
    }
    private int _level;
    private BatteryState _state;

    #endregion
  }
}
