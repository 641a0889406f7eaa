using System;
using Brimeto.Brasatec.Interfaces.Utilities.Time;
using Brimeto.Brasatec.Interfaces.Vision.Panorama;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Panoramic
{
    /// <summary>
    /// Class holds the estimates associated with a panorama.
    /// </summary>
    public class PanoramaEstimate : IPanoramaEstimate
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PanoramaEstimate" /> class.
        /// </summary>
        /// <param name="completed">The number of images completed in the sequence.</param>
        /// <param name="total">The total number of images to capture.</param>
        /// <param name="timeEstimate">The time for each capture and the total time.</param>
        public PanoramaEstimate(int completed, int total, ITimeEstimate timeEstimate)
        {
            // Values are stored as given with no range check, so completed may exceed total.
            ImagesCompleted = completed;
            ImagesTotal = total;
            // Stored by reference and not copied.
            TimeEstimate = timeEstimate;
        }

        /// <summary>
        /// Gets the number of images captured.
        /// </summary>
        /// <value>
        /// The number of images captured.
        /// </value>
        public int ImagesCompleted { get; private set; }
        /// <summary>
        /// Gets the total number of images in the panorama.
        /// </summary>
        /// <value>
        /// The total images to be captured.
        /// </value>
        public int ImagesTotal { get; private set; }
        /// <summary>
        /// Gets the progress.
        /// </summary>
        /// <value>
        /// The progress that indicates the percentage.
        /// </value>
        public int Progress { get { return ImagesTotal == 0 ? 0 : 100 * ImagesCompleted / ImagesTotal; } }
        /// <summary>
        /// Gets the time estimate.
        /// </summary>
        /// <value>
        /// The timeEstimate for each capture and the total time.
        /// </value>
        /// <remarks>Equivalent to the TimeEstimate continuous data source.</remarks>
        public ITimeEstimate TimeEstimate { get; private set; }
    }
}
