namespace Brimeto.Brasatec.Interfaces.Magnetometer
{
    public interface IMagnetometerStreamingParameter
    {
        MagnetometerStreamingParameterType Type { get; }
    }
}
