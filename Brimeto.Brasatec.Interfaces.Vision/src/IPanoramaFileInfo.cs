using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Files;
using System.IO;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Brasatec.Interfaces.Vision
{
    /// <summary>
    /// This interface extends IFileInfo and provides panorama specific properties.
    /// An IPanoramaFileInfo provides properties describing the panorama.
    /// </summary>
    public interface IPanoramaFileInfo : IFileInfo
    {
        /// <summary>
        /// Identifiers as reported by the file source; nothing here checks whether the referenced
        /// scan exists.
        /// </summary>
        int PanoramaId { get; }
        int CorrespondingScanId { get; }
        int NumberOfCaptures { get; }
        /// <summary>
        /// Returns a stream for the given capture id; the caller should dispose of it.
        /// </summary>
        Stream Thumbnail(int id);
        IEnumerable<ICaptureParameter> PanoramaParameter { get; }
    }
}
