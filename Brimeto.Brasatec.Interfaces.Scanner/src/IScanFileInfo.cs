using Brimeto.Brasatec.Interfaces.Files;
using System;
using System.IO;

namespace Brimeto.Brasatec.Interfaces.Scanner
{
    /// <summary>
    /// Scan File information interface
    /// </summary>
    /// <seealso cref="Brimeto.Brasatec.Interfaces.Files.IFileInfo" />
    public interface IScanFileInfo : IFileInfo
    {
        /// <summary>
        /// Gets UUID of the scan
        /// </summary>
        /// <value>
        /// UUID of the scan
        /// </value>
        Guid ScanUuid { get; }

        /// <summary>
        /// Gets the scan parameter.
        /// </summary>
        /// <value>
        /// The scan parameter.
        /// </value>
        IScanParameter ScanParameter { get; }

        /// <summary>
        /// Returns a panoramic preview image of the scan
        /// </summary>
        /// <returns>The image stream</returns>
        Stream PreviewImage();

        /// <summary>
        /// Returns a thumbnail preview image of the scan
        /// </summary>
        /// <returns>The image stream</returns>
        Stream Thumbnail();

        /// <summary>
        /// Returns true if the instrument has been leveled
        /// </summary>
        /// <value>
        /// <c>true</c> if [instrument leveled]; otherwise, <c>false</c>.
        /// </value>
        bool InstrumentLeveled { get; }

        /// <summary>
        /// Gets the number of points in the scan
        /// </summary>
        /// <value>
        /// The number of points
        /// </value>
        int NumberOfPoints { get; }

        /// <summary>
        /// Gets the atmosphere correction in PPM.
        /// </summary>
        /// <value>
        /// The atmosphere correction in PPM.
        /// </value>
        double AtmosphereCorrectionInPPM { get; }
    }
}
