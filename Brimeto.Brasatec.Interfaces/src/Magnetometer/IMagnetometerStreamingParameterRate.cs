namespace Brimeto.Brasatec.Interfaces.Magnetometer
{
    public interface IMagnetometerStreamingParameterRate : IMagnetometerStreamingParameter
    {
        MagnetometerStreamingRate Rate { get; set; }
    }
}
