/*
 * Base class for power drivers. It wraps the abstract generic GetPowerSources in Begin/End pairs
 * through AsyncHelper and holds the current power source. Setting CurrentPowerSource raises no
 * event, so a subclass that changes it must also call OnCurrentPowerSourceChanged to notify
 * listeners.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Power;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Power
{
  public abstract class BrasatecPowerBase : IBrasatecPower
  {
    private IPowerSource _currentPowerSource;

    protected BrasatecPowerBase()
    {
    }

    #region Implementation of IBrasatecInterface

    public InterfaceType InterfaceType
    {
      get { return Brimeto.Brasatec.Interfaces.InterfaceType.Power; }
    }

    #endregion

    public virtual event EventHandler<PowerSourceEventArgs> CurrentPowerSourceChanged;

    public virtual IPowerSource CurrentPowerSource 
    { 
      get { return _currentPowerSource; }
      // Stores the value only. Notification is left to OnCurrentPowerSourceChanged.
      protected set {
        _currentPowerSource = value;
      }
    }

    public virtual IAsyncResult BeginGetPowerSources<TPowerSource>(AsyncCallback callback, object state)
      where TPowerSource : class, IPowerSource
    {
      // The type argument is carried into the wrapped call. EndGetPowerSources must use the same
      // TPowerSource to read the result back.
      return AsyncHelper.BeginMethod<IEnumerable<TPowerSource>>(GetPowerSources<TPowerSource>, callback, state);
    }

    public virtual IAsyncResult BeginGetPowerSources<TPowerSource>(AsyncCallback callback)
      where TPowerSource : class, IPowerSource
    {
      return BeginGetPowerSources<TPowerSource>(callback, null);
    }

    public virtual IEnumerable<TPowerSource> EndGetPowerSources<TPowerSource>(IAsyncResult asyncResult)
      where TPowerSource : class, IPowerSource
    {
      return AsyncHelper.EndMethod<IEnumerable<TPowerSource>>(asyncResult);
    }

    protected virtual void OnCurrentPowerSourceChanged(ISensor sensor, PowerSourceEventArgs e)
    {
      EventHandler<PowerSourceEventArgs> handler = CurrentPowerSourceChanged;
      // Uses the given sensor as the event sender, not this instance.
      if (handler != null) handler(sensor, e);
    }

    public abstract IEnumerable<TPowerSource> GetPowerSources<TPowerSource>() where TPowerSource : class, IPowerSource;
  }
}
