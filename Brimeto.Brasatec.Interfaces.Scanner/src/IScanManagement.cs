namespace Brimeto.Brasatec.Interfaces.Scanner
{
    /// <summary>
    /// Interface defining the scan management
    /// </summary>
    public interface IScanManagement
    {
        /// <summary>
        /// Gets the type of the scan manage.
        /// </summary>
        /// <value>
        /// The type of the scan manage.
        /// </value>
        ScanManageType ScanManageType { get; }
    }
}
