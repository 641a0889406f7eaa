namespace Brimeto.Brasatec.Interfaces.Gnss.Antenna
{
    /// <summary>
    /// The numbered members do not follow the R/L codes in order: MeasurementMethod2 is R3/L3 and
    /// MeasurementMethod3 is R2/L2, and 4 to 7 map to 23, 21, 22 and 20. Look the code up in the
    /// summary, not from the number.
    /// </summary>
    public enum MeasurementMethod
    {
        /// <summary>
        /// Antenna Phase Center to ARP[Mark].
        /// </summary>
        AntennaPhaseCenter,
        /// <summary>
        /// Equal to R0/L0
        /// </summary>
        MeasurementMethod0,
        /// <summary>
        /// Equal to R1/L1
        /// </summary>
        MeasurementMethod1,
        /// <summary>
        /// Equal to R3/L3
        /// </summary>
        MeasurementMethod2,
        /// <summary>
        /// Equal to R2/L2
        /// </summary>
        MeasurementMethod3,
        /// <summary>
        /// Equal to R23/L23
        /// </summary>
        MeasurementMethod4,
        /// <summary>
        /// Equal to R21/L21
        /// </summary>
        MeasurementMethod5,
        /// <summary>
        /// Equal to R22/L22
        /// </summary>
        MeasurementMethod6,
        /// <summary>
        /// Equal to R20/L20
        /// </summary>
        MeasurementMethod7,
        /// <summary>
        /// Equal to ARP[MARK] to Slant-Hi:-[In Hi not available]       
        /// </summary>
        MeasurementMethod8,
        /// <summary>
        /// Equal to HR/HARP[Mark] to Slant-Hi:-[In HARP always available not in Hi]
        /// </summary>
        MeasurementMethod9,
        /// <summary>
        /// Measurement methods by mount and height kind; the receiver takes them as the codes
        /// '0' to '9', and 'V' for Unknown.
        /// </summary>
        UNKNOWN,
        BiPod,
        Tripod,
        vertH,
        slopH,
        Detail,
        Tribrach,
        minCntr,
        True,
        Slant,
        sideH

    }
}
