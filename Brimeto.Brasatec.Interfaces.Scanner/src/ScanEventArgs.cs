using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Brimeto.Brasatec.Interfaces.Files;
using Brimeto.Brasatec.Interfaces.Scanner.Points;


namespace Brimeto.Brasatec.Interfaces.Scanner
{
    /// <summary>
    /// Scan file created Event Args
    /// </summary>
    public class ScanFileEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of <see cref="ScanFileEventArgs"/> class.
        /// </summary>
        public ScanFileEventArgs()
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="ScanFileEventArgs"/> class.
        /// </summary>
        /// <param name="scanFileInfo">Information about the created Scan file.</param>
        public ScanFileEventArgs(IFileInfo scanFileInfo)
        {
            // The argument may be null; nothing checks it, and the parameterless constructor also
            // leaves ScanFileInfo null, so handlers must test it before use.
            this.ScanFileInfo = scanFileInfo;
        }

        /// <summary>
        /// Gets <see cref="IFileInfo"/> with information about the created scan file.
        /// </summary>
        public IFileInfo ScanFileInfo { get; private set; }
    }

    /// <summary>
    /// Class holding scanning limits. Currently only applicable to scans saved on server.
    /// </summary>
    public class ScanLimit
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ScanLimit"/> class.
        /// </summary>
        /// <param name="minimumDistance">The minimum distance for points to include.</param>
        /// <param name="maximumDistance">The maximum distance for points to include.</param>
        public ScanLimit(double minimumDistance, double maximumDistance)
        {
            // No check ties the two limits together; a minimum above the maximum, or negative
            // values, are stored as given and both setters stay public.
            MinimumDistance = minimumDistance;
            MaximumDistance = maximumDistance;
        }

        /// <summary>
        /// Gets or sets the minimum distance for points to include in the scan. The unit is meter.
        /// </summary>
        public double MinimumDistance { get; set; }

        /// <summary>
        /// Gets or sets the maximum distance for points to include in the scan. The unit is meter.
        /// </summary>
        public double MaximumDistance { get; set; }
    }

    /// <summary>
    /// Scan State changed Event Args
    /// </summary>
    public class ScanStateChangeEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of <see cref="ScanStateChangeEventArgs"/> class.
        /// </summary>
        /// <param name="state">The new scan state.</param>
        public ScanStateChangeEventArgs(ScanState state)
        {
            // The state is fixed at construction; a handler sees the state the raiser passed, not
            // a value read later from the scanner.
            State = state;
        }

        /// <summary>
        /// Gets the new state.
        /// </summary>
        public ScanState State { get; private set; }
    }

    /// <summary>
    /// Scan Data Event Args
    /// </summary>
    public class ScanDataEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of <see cref="ScanDataEventArgs"/> class.
        /// </summary>
        /// <param name="points">List of points</param>
        /// <param name="format">Format of the data.</param>
        public ScanDataEventArgs(IEnumerable<Brimeto.Brasatec.Interfaces.Utilities.Point.I3DPoint> points, PointFormatType format)
        {
            // Only null is rejected; an empty sequence is accepted and yields an empty PointSet.
            if (points == null)
                throw new ArgumentNullException("Points");

            // ToArray enumerates the source once, here, so a lazy or later-modified sequence
            // cannot change what handlers see or be enumerated again per handler. The Collection
            // wraps that private array, so its size is fixed and its order matches the input.
            this.PointSet = new Collection<Brimeto.Brasatec.Interfaces.Utilities.Point.I3DPoint>(points.ToArray());
            // The format is not checked against the runtime type of the points; a caller may pass
            // plain points with a luminance format.
            this.PointFormatType = format;
        }

        /// <summary>
        /// Gets the set of points.
        /// </summary>
        public IEnumerable<Brimeto.Brasatec.Interfaces.Utilities.Point.I3DPoint> PointSet { get; private set; }

        /// <summary>
        /// Gets the format of the points.
        /// </summary>
        public PointFormatType PointFormatType { get; private set; }
    }

    /// <summary>
    /// Scan Progress Event Args
    /// </summary>
    public class ScanProgressEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ScanProgressEventArgs"/> class.
        /// </summary>
        public ScanProgressEventArgs()
        {
            // These defaults mean "no estimate, nothing done yet" rather than an unknown value.
            this.Estimate = null;
            this.PercentageDone = 0.0;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ScanProgressEventArgs"/> class.
        /// </summary>
        /// <param name="percentage">Scan progress estimate in percent done.</param>
        /// <param name="scanEstimate">Scan progress estimate object.</param>
        public ScanProgressEventArgs(double percentage, IScanEstimate scanEstimate = null)
        {
            // The range is a fraction, not a percent despite the name: half done is 0.5, and
            // passing 50 throws. Both bounds are inclusive, so 0.0 and 1.0 pass; NaN fails both
            // comparisons and is accepted.
            if (percentage < 0.0 || percentage > 1.0)
                throw new ArgumentOutOfRangeException("percentage", "Should be between 0 and 1.");
            // A null estimate is allowed here, unlike the two-argument ScanStatusEventArgs
            // constructor.
            this.Estimate = scanEstimate;
            this.PercentageDone = percentage;
        }

        /// <summary>
        /// Gets the scan progress estimate object
        /// </summary>
        /// <value>
        /// The scan progress estimate object
        /// </value>
        public IScanEstimate Estimate { get; private set; }

        /// <summary>
        /// Gets the scan progress estimate in percent done
        /// </summary>
        /// <value>
        /// The scan progress estimate in percent done
        /// </value>
        public double PercentageDone { get; private set; }
    }

    /// <summary>
    /// Scan Status Event Args
    /// </summary>
    public class ScanStatusEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ScanStatusEventArgs"/> class.
        /// </summary>
        public ScanStatusEventArgs()
        {
            // Same defaults as ScanProgressEventArgs: no estimate and 0.0 done.
            this.Estimate = null;
            this.PercentageDone = 0.0;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ScanStatusEventArgs"/> class.
        /// </summary>
        /// <param name="scanEstimate">Scan progress estimate object.</param>
        /// <param name="percentage">Scan progress estimate in percent done.</param>
        /// <exception cref="System.ArgumentNullException">scanEstimate; Use another constructor</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">percentage; Should be between 0 and 1</exception>
        public ScanStatusEventArgs(IScanEstimate scanEstimate, double percentage)
        {
            // The estimate is checked before the percentage, so a call failing both reports the
            // null estimate first. The single-argument constructor covers the no-estimate case.
            if (scanEstimate == null)
                throw new ArgumentNullException("scanEstimate", "Use another constructor");
            // Same inclusive 0 to 1 fraction as ScanProgressEventArgs; 0.25 means a quarter done
            // and NaN passes.
            if (percentage < 0.0 || percentage > 1.0)
                throw new ArgumentOutOfRangeException("percentage", "Should be between 0 and 1");
            this.Estimate = scanEstimate;
            this.PercentageDone = percentage;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ScanStatusEventArgs"/> class.
        /// </summary>
        /// <param name="percentage">Scan progress estimate in percent done.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">percentage; Should be between 0 and 1</exception>
        public ScanStatusEventArgs(double percentage)
        {
            if (percentage < 0.0 || percentage > 1.0)
                throw new ArgumentOutOfRangeException("percentage", "Should be between 0 and 1");
            // Set explicitly so this constructor matches the default one when no estimate exists.
            this.Estimate = null;
            this.PercentageDone = percentage;
        }

        /// <summary>
        /// Gets the scan progress estimate object
        /// </summary>
        /// <value>
        /// The scan progress estimate object
        /// </value>
        public IScanEstimate Estimate { get; private set; }

        /// <summary>
        /// Gets the scan progress estimate in percent done
        /// </summary>
        /// <value>
        /// The scan progress estimate in percent done
        /// </value>
        public double PercentageDone { get; private set; }
    }
}
