namespace Brimeto.Brasatec.Interfaces.Scanner
{
    using System;

    /// <summary>
    /// Contains information about scan completion.
    /// </summary>
    public class ScanCompleteEventArgs : EventArgs
    {
        /// <summary>
        ///     Scan Complete Event Args Constructor
        /// </summary>
        /// <param name="success">
        /// Scan complete status. True if scan completed successfully.
        /// </param>
        /// <param name="exception">
        /// BRASATEC Exception thrown in scan. Refer to exception for details.
        /// </param>
        public ScanCompleteEventArgs(bool success, BrasatecException exception)
        {
            // Success and Exception are set independently; nothing here enforces that a failed
            // scan carries an exception or that a successful one carries none.
            this.Success = success;
            // Exception may be null, so handlers should check it before reading details rather
            // than rely on Success alone.
            this.Exception = exception;
        }

        /// <summary>
        /// Gets a value indicating whether a scan is completed successfully.
        /// True if scan completed successfully.
        /// </summary>
        public bool Success { get; private set; }

        /// <summary>
        /// Gets the BRASATEC Exception thrown at scan completion.
        /// </summary>
        public BrasatecException Exception { get; private set; }
    }
}
