using System;

namespace Brimeto.Brasatec.Interfaces.ServiceInfo
{
    /// <summary>
    /// Running time left until the instrument needs service.
    /// </summary>
    public interface IRuntimeLeftInfo : IServiceInfo
    {
        TimeSpan Value { get; }
    }
}
