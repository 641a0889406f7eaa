/*
 * Generic key subclass whose type argument, constrained to IMagnetometerStreamingParameter, states
 * which parameter interface the key selects.
 */
namespace Brimeto.Brasatec.Interfaces.Magnetometer
{
    public class MagnetometerStreamingParameterType<TMagnetometerParameter> : MagnetometerStreamingParameterType where TMagnetometerParameter : IMagnetometerStreamingParameter
    {
        public MagnetometerStreamingParameterType(string name) : base(name)
        {
        }
    }
}
