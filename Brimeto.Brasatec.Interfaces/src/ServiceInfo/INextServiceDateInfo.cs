using System;

namespace Brimeto.Brasatec.Interfaces.ServiceInfo
{
    /// <summary>
    /// Date of the next service of the instrument.
    /// </summary>
    public interface INextServiceDateInfo : IServiceInfo
    {
        DateTime Value { get; }
    }
}
