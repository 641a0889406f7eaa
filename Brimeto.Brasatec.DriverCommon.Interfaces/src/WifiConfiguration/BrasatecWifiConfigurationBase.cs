using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.WifiConfiguration;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.WifiConfiguration
{
  /// <summary>
  /// Base for Wi-Fi configuration drivers; Begin/End pairs wrap the synchronous abstract members.
  /// </summary>
  public abstract class BrasatecWifiConfigurationBase : IBrasatecWifiConfiguration
  {
    protected BrasatecWifiConfigurationBase()
    {
    }

    #region Implementation of IBrasatecInterface

    public InterfaceType InterfaceType
    {
      get { return Brimeto.Brasatec.Interfaces.InterfaceType.WifiConfiguration; }
    }

    #endregion

    /// <summary>
    /// The parameter types of all supported modes, each once.
    /// </summary>
    public virtual IEnumerable<WifiParameterType> ListSupportedWifiParameterTypes()
    {
      return ListSupportedWifiModes().SelectMany(ListSupportedWifiParameterTypes).Distinct();
    }

    public virtual bool IsSupported(WifiParameterType wifiParameterType)
    {
      return ListSupportedWifiParameterTypes().Contains(wifiParameterType);
    }

    public virtual TWifiParameter CreateWifiParameter<TWifiParameter>(WifiParameterType<TWifiParameter> parameterType) where TWifiParameter : IWifiParameter
    {
      return (TWifiParameter)CreateWifiParameter((WifiParameterType)parameterType);
    }

    public virtual IAsyncResult BeginSetWifiSettings(WifiSettings settings, AsyncCallback callback, object state)
    {
      return AsyncHelper.BeginMethod(SetWifiSettings, settings, callback, state);
    }

    public virtual IAsyncResult BeginSetWifiSettings(WifiSettings settings, AsyncCallback callback)
    {
      return BeginSetWifiSettings(settings, callback, null);
    }

    public virtual void EndSetWifiSettings(IAsyncResult asyncResult)
    {
      AsyncHelper.EndMethod(asyncResult);
    }

    public virtual IAsyncResult BeginGetWifiSettings(AsyncCallback asyncCallback, object state)
    {
      return AsyncHelper.BeginMethod<WifiSettings>(GetWifiSettings, asyncCallback, state);
    }

    public virtual IAsyncResult BeginGetWifiSettings(AsyncCallback asyncCallback)
    {
      return BeginGetWifiSettings(asyncCallback, null);
    }

    public virtual WifiSettings EndGetWifiSettings(IAsyncResult asyncResult)
    {
      return AsyncHelper.EndMethod<WifiSettings>(asyncResult);
    }

    public abstract IEnumerable<WifiMode> ListSupportedWifiModes();

    public abstract IEnumerable<WifiParameterType> ListSupportedWifiParameterTypes(WifiMode mode);

    public abstract IWifiParameter CreateWifiParameter(WifiParameterType parameterType);

    public abstract void SetWifiSettings(WifiSettings settings);

    public abstract WifiSettings GetWifiSettings();
  }
}
