namespace Brimeto.Brasatec.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Constellations; OMNISTAR has no matching Track mask type.
    /// </summary>
    public enum SatelliteType
    {
        GPS,
        SBAS,
        GLONASS,
        OMNISTAR,
        GALILEO,
        BEIDOU,
        QZSS,
        IRNSS
    }
}
