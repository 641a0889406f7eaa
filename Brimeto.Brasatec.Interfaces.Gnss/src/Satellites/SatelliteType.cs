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
        IRNSS,
        // Names the driver uses; an alias names the member above with the same value.
        Rtx,
        GpsLegacy = GPS,
        Sbas = SBAS,
        Glonass = GLONASS,
        Galileo = GALILEO,
        BeiDou = BEIDOU,
        Qzss = QZSS
    }
}
