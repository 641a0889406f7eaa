using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Brimeto.Brasatec.Interfaces.Vision.Download;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision
{
    /// <summary>
    /// Default implementation of IDownloadParameterGuids.
    /// </summary>
    public class DownloadParameterGuids : IDownloadParameterGuids
    {
        /// <summary>
        /// Ids already downloaded, kept as given by the caller.
        /// </summary>
        private readonly IEnumerable<Guid> _downloadedGuids;

        /// <summary>
        /// Initializes a new instance of the DownloadParameterGuids class.
        /// </summary>
        /// <param name="downloadedGuids">The downloaded guids.</param>
        public DownloadParameterGuids(IEnumerable<Guid> downloadedGuids)
        {
            // Guids starts empty; callers add the ids they want downloaded to it.
            this._downloadedGuids = downloadedGuids;
            Guids = new Collection<Guid>();
        }

        /// <summary>
        /// Gets the guids to download.
        /// </summary>
        public ICollection<Guid> Guids { get; private set; }

        /// <summary>
        /// Gets the type of the download parameter.
        /// </summary>
        public DownloadParameterType DownloadParameterType
        {
            get { return DownloadParameterType.Guids; }
        }

        /// <summary>
        /// Gets the guids downloaded.
        /// </summary>
        public IEnumerable<Guid> DownloadedGuids
        {
            get { return _downloadedGuids; }
        }
    }
}
