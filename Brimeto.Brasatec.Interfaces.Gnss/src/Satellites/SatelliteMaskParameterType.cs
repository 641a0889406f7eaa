namespace Brimeto.Brasatec.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Each value matches one ISatelliteMaskParameter* interface.
    /// </summary>
    public enum SatelliteMaskParameterType
    {
        MinElevation,

        TrackGPS,

        TrackGlonass,

        TrackGalileo,

        TrackBeiDou,

        TrackQZSS,

        TrackL2C,

        TrackL5,

        TrackSBAS,

        TrackIRNSS,
        // Names the driver uses; an alias names the member above with the same value.
        Glonass = TrackGlonass,
        Galileo = TrackGalileo,
        BeiDou = TrackBeiDou,
        Qzss = TrackQZSS,
        L2C = TrackL2C,
        L5 = TrackL5
    }
}
