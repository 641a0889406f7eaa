namespace Brimeto.Brasatec.Interfaces.Scanner
{
    /// <summary>
    /// Interface defining the scan management how to handle storage in the external storage
    /// </summary>
    /// <seealso cref="Brimeto.Brasatec.Interfaces.Scanner.IScanManagement" />
    public interface IManagementExternalStorage : IScanManagement
    {
        /// <summary>
        /// Gets or sets the folder where the scan is stored in c300 format.
        /// </summary>
        /// <value>
        /// The scan file folder.
        /// </value>
        string ScanFileFolder { get; set; }

        /// <summary>
        /// Gets or sets the distance limits to filter scan points on server
        /// </summary>
        /// <value>
        /// The scan limit.
        /// </value>
        ScanLimit ScanLimit { get; set; }
    }
}
