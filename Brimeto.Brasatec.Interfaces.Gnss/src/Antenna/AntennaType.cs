/*
 * Two values tell antenna calls such as GetAntenna whether to use the internal or the external
 * antenna.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Antenna
{
    public enum AntennaType
    {
        Internal,
        External
    }
}
