namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Contains one combined data set for advanced base configuration
    /// </summary>
    /// <remarks>
    /// Contains a combined data set containing the corrections device code and the GNSS antenna ID
    /// </remarks>
    public class AdvancedBaseData
    {
        /// <summary>
        /// The code and antenna ID are stored without checks, so a null code or any integer ID is
        /// accepted.
        /// </summary>
        public AdvancedBaseData(string code, int antennaId)
        {
            AntennaId = antennaId;
            Code = code;
        }

        /// <summary>
        /// Gets the code of the corrections device
        /// </summary>
        public string Code { get; private set; }

        /// <summary>
        /// Gets the GNSS antenna id
        /// </summary>
        public int AntennaId { get; private set; }
    }
}
