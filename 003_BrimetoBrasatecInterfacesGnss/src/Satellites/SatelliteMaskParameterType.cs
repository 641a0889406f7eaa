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

        TrackIRNSS
    }
}
