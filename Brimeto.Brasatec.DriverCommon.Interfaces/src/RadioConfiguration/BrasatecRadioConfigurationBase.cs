/*
 * Base class for radio configuration drivers. It wraps the abstract get and set operations in
 * Begin/End pairs through AsyncHelper and answers IsSupported from the list of supported modes.
 * Subclasses supply the modes, create a configuration for a mode and do the actual reading and
 * writing.
 */
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.RadioConfiguration;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.RadioConfiguration
{
  public abstract class BrasatecRadioConfigurationBase : IBrasatecRadioConfiguration
  {
    protected BrasatecRadioConfigurationBase()
    {    
    }
    #region Implementation of IBrasatecInterface

    public InterfaceType InterfaceType
    {
      get { return Brimeto.Brasatec.Interfaces.InterfaceType.RadioConfiguration; }
    }

    #endregion

    public virtual bool IsSupported(RadioMode mode)
    {
      // Enumerates the subclass's mode list on each call.
      return ListSupportedRadioModes().Contains(mode);
    }

    public virtual IAsyncResult BeginGetRadioConfiguration(AsyncCallback asyncCallback, object state)
    {
      // The result of GetRadioConfiguration is read back through EndGetRadioConfiguration on the
      // same IAsyncResult.
      return AsyncHelper.BeginMethod<IRadioConfiguration>(GetRadioConfiguration, asyncCallback, state);
    }

    public virtual IAsyncResult BeginGetRadioConfiguration(AsyncCallback asyncCallback)
    {
      return BeginGetRadioConfiguration(asyncCallback, null);
    }

    public virtual IRadioConfiguration EndGetRadioConfiguration(IAsyncResult asyncResult)
    {
      return AsyncHelper.EndMethod<IRadioConfiguration>(asyncResult);
    }

    public virtual IAsyncResult BeginSetRadioConfiguration(IRadioConfiguration radioConfiguration, AsyncCallback asyncCallback, object state)
    {
      // Passes the caller's configuration as-is to the abstract SetRadioConfiguration.
      // EndSetRadioConfiguration completes the pair.
      return AsyncHelper.BeginMethod(SetRadioConfiguration, radioConfiguration, asyncCallback, state);
    }

    public virtual IAsyncResult BeginSetRadioConfiguration(IRadioConfiguration radioConfiguration, AsyncCallback asyncCallback)
    {
      return BeginSetRadioConfiguration(radioConfiguration, asyncCallback, null);
    }

    public virtual void EndSetRadioConfiguration(IAsyncResult asyncResult)
    {
      AsyncHelper.EndMethod(asyncResult);
    }

    public abstract IEnumerable<RadioMode> ListSupportedRadioModes();

    /// <summary>
    /// Has no async wrapper, so configurations are created synchronously.
    /// </summary>
    public abstract IRadioConfiguration CreateRadioConfiguration(RadioMode mode);

    public abstract IRadioConfiguration GetRadioConfiguration();

    public abstract void SetRadioConfiguration(IRadioConfiguration radioConfiguration);
  }
}
