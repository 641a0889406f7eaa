namespace Brimeto.Brasatec.Interfaces.ServiceInfo
{
    /// <summary>
    /// Whether the instrument needs service.
    /// </summary>
    public interface IServiceRequiredInfo : IServiceInfo
    {
        bool Value { get; }
    }
}
