namespace Brimeto.Brasatec.Interfaces.Scanner
{
    /// <summary>
    /// Interface defining the scan management how to handle storage in the internal storage
    /// </summary>
    /// <seealso cref="Brimeto.Brasatec.Interfaces.Scanner.IScanManagement" />
    public interface IManagementInternalStorage : IScanManagement
    {
        /// <summary>
        /// Gets or sets the folder where the scan is stored in c300 format.
        /// </summary>
        /// <value>
        /// The scan file folder.
        /// </value>
        string InstrumentFileFolder { get; set; }

        /// <summary>
        /// Gets the next scan name.
        /// </summary>
        /// <value>
        /// The next scan name.
        /// </value>
        string NextScanName { get; }
    }
}
