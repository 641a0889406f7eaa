using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Class containing the data for mount point requested events
    /// </summary>
    public class MountPointRequestedEventArgs : EventArgs
    {
        /// <summary>
        /// The source table is fetched only when LoadMountPointSourceTable is called, so a handler
        /// that sets MountPoint directly never triggers a receiver read.
        /// </summary>
        private readonly Func<IEnumerable<string[]>> loadSourceTableDelegate;

        /// <summary>
        /// constructor for MountPointRequestedEventArgs
        /// </summary>
        /// <param name="loadSourceTableDelegate">Delegate for SourceTable retrieval</param>
        public MountPointRequestedEventArgs(Func<IEnumerable<string[]>> loadSourceTableDelegate)
        {
            // A null delegate is stored without a check and throws only when
            // LoadMountPointSourceTable is called.
            this.loadSourceTableDelegate = loadSourceTableDelegate;
            // Cancel starts false, so the request goes ahead unless a handler sets it.
            Cancel = false;
        }

        /// <summary>
        /// Get and set the mount point string. It has to be set before the Mount point request event returns and contain a valid Mount Point in the filled SourceTable
        /// </summary>
        public string MountPoint { get; set; }

        /// <summary>
        /// Get and set if the mount point request should be cancelled. 
        /// </summary>
        public bool Cancel { get; set; }

        /// <summary>
        /// Retrieve a source table from the GNSS receiver
        /// </summary>
        /// <returns>SourceTable</returns>
        public IEnumerable<string[]> LoadMountPointSourceTable()
        {
            // Each call runs the delegate again, so repeated calls may query the receiver each
            // time.
            return loadSourceTableDelegate();
        }
    }
}
