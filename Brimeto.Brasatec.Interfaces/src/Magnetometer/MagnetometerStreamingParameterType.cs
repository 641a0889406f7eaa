/*
 * Defines named keys for magnetometer streaming parameters. The Rate key's generic type argument
 * ties it to the rate parameter interface, and ToString returns its name.
 */
namespace Brimeto.Brasatec.Interfaces.Magnetometer
{
    public class MagnetometerStreamingParameterType
    {
        public static readonly MagnetometerStreamingParameterType<IMagnetometerStreamingParameterRate> Rate =
            new MagnetometerStreamingParameterType<IMagnetometerStreamingParameterRate>("Rate");

        private readonly string name;

        /// <summary>
        /// Protected, so new keys can only be created through subclasses such as the generic form.
        /// </summary>
        protected MagnetometerStreamingParameterType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
