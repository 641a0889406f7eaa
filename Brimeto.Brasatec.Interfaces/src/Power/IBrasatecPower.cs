using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Power
{
    public interface IBrasatecPower : IBrasatecInterface
    {
        event EventHandler<PowerSourceEventArgs> CurrentPowerSourceChanged;

        IPowerSource CurrentPowerSource { get; }

        IEnumerable<TPowerSource> GetPowerSources<TPowerSource>() where TPowerSource : class, IPowerSource;

        IAsyncResult BeginGetPowerSources<TPowerSource>(AsyncCallback callback, object state) where TPowerSource : class, IPowerSource;

        IAsyncResult BeginGetPowerSources<TPowerSource>(AsyncCallback callback) where TPowerSource : class, IPowerSource;

        IEnumerable<TPowerSource> EndGetPowerSources<TPowerSource>(IAsyncResult asyncResult) where TPowerSource : class, IPowerSource;
    }
}
