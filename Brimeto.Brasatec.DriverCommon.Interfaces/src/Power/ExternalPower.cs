/*
 * External power source that holds a name and a state.
 */
using System;
using Brimeto.Brasatec.Interfaces.Power;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Power
{
  public class ExternalPower : IExternalPower
  {
    public ExternalPower(string name, ExternalPowerState state)
    {
      // Null and empty names are rejected here in the constructor.
      if (name == null)
      {
        throw new ArgumentNullException("name");
      }

      if (name == string.Empty)
      {
        throw new ArgumentException("Name must not be empty.", "name");
      }

      Name = name;
      State = state;
    }

    #region Implementation of IExternalPower

    /// <summary>
    /// Name of the power source.
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// State of the power source.
    /// </summary>
    public ExternalPowerState State { get; set; }

    #endregion
  }
}
