using System;

namespace Brimeto.Brasatec.Interfaces.ServiceInfo
{
    /// <summary>
    /// Total running time of the instrument.
    /// </summary>
    public interface IRuntimeInfo : IServiceInfo
    {
        TimeSpan Value { get; }
    }
}
