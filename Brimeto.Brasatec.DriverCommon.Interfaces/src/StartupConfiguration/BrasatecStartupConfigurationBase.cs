using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.StartupConfiguration;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.StartupConfiguration
{
  /// <summary>
  /// Base for startup configuration drivers; the driver reads and sets the mode the instrument
  /// starts in.
  /// </summary>
  public abstract class BrasatecStartupConfigurationBase : IBrasatecStartupConfiguration
  {
    protected BrasatecStartupConfigurationBase()
    {
    }

    #region Implementation of IBrasatecInterface

    public InterfaceType InterfaceType
    {
      get { return Brimeto.Brasatec.Interfaces.InterfaceType.StartupConfiguration; }
    }

    #endregion

    public virtual bool IsSupported(StartupMode startupMode)
    {
      return ListSupportedStartupModes().Contains(startupMode);
    }

    public abstract IEnumerable<StartupMode> ListSupportedStartupModes();

    public abstract StartupMode GetStartupMode();

    public abstract void SetStartupMode(StartupMode startupMode);
  }
}
