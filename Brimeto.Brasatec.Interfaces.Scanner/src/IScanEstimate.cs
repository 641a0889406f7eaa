using Brimeto.Brasatec.Interfaces.Utilities.Time;

namespace Brimeto.Brasatec.Interfaces.Scanner
{
    /// <summary>
    /// Scanner estimate interface
    /// </summary>
    public interface IScanEstimate
    {
        /// <summary>
        /// Gets the estimated time
        /// </summary>
        /// <value>
        /// The estimated time
        /// </value>
        ITimeEstimate TimeEstimate { get; }

        /// <summary>
        /// Gets the estimated points remaining
        /// </summary>
        /// <value>
        /// The estimated points remaining
        /// </value>
        int PointsNumberRemaining { get; }

        /// <summary>
        /// Gets the estimated points scanned
        /// </summary>
        /// <value>
        /// The estimated points scanned
        /// </value>
        int PointsNumberScanned { get; }

        /// <summary>
        /// Gets the estimated points predicted
        /// </summary>
        /// <value>
        /// The estimated points predicted
        /// </value>
        int PointsNumberPredicted { get; }
    }
}
