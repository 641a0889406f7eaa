using System;
using Brimeto.Brasatec.Interfaces.Scanner;
using Brimeto.Brasatec.Interfaces.Utilities.Time;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Scanner
{
  /// <summary>
  /// Contains information about the progress of the ScanSensor.
  /// </summary>
  public class ScanEstimate : IScanEstimate
  {
    /// <summary>
    /// Creates a new ScanEstimate class instance.
    /// </summary>
    public ScanEstimate()
    {
      // Default instance: no points counted or predicted, and a time estimate built with no
      // arguments.
      TimeEstimate = new Brimeto.Brasatec.Interfaces.Utilities.Time.TimeEstimate();
      PointsNumberRemaining = 0;
      PointsNumberScanned = 0;
      PointsNumberPredicted = 0;
    }

    /// <summary>
    /// Creates a new ScanEstimate class instance.
    /// </summary>
    /// <param name="timeEstimate">The estimated time remaining.</param>
    /// <param name="scanned">The number of scanned points.</param>
    /// <param name="remaining">The number of points remaining in the scan job.</param>
    /// <param name="predicted">The number of predicted points.</param>
    public ScanEstimate(Brimeto.Brasatec.Interfaces.Utilities.Time.TimeEstimate timeEstimate, int scanned, int remaining, int predicted)
    {
      // The estimate is stored as passed, with no copy and no null check, so a null argument gives
      // a null TimeEstimate.
      TimeEstimate = timeEstimate;
      // The counts are stored without checking, so nothing enforces that scanned plus remaining
      // equals predicted.
      PointsNumberRemaining = remaining;
      PointsNumberScanned = scanned;
      PointsNumberPredicted = predicted;
    }

    /// <summary>
    /// Creates a new ScanEstimate class instance.
    /// </summary>
    /// <param name="predictedTime">The estimated time remaining.</param>
    /// <param name="predictedPoints">The number of predicted points.</param>
    public ScanEstimate(TimeSpan predictedTime, int predictedPoints)
    {
      // Used before a scan starts: only the predicted total and duration are known, so the scanned
      // and remaining counts are zero.
      TimeEstimate = new Brimeto.Brasatec.Interfaces.Utilities.Time.TimeEstimate(predictedTime);
      PointsNumberRemaining = 0;
      PointsNumberScanned = 0;
      PointsNumberPredicted = predictedPoints;
    }

    #region IScanEstimate Members

    /// <summary>
    /// Gets the estimated time until the scan job is completed.
    /// </summary>
    public ITimeEstimate TimeEstimate { get; private set; }

    /// <summary>
    /// Gets the remaining number of points in a scan job.
    /// </summary>
    public int PointsNumberRemaining { get; private set; }

    /// <summary>
    /// Gets the number of scanned points.
    /// </summary>
    public int PointsNumberScanned { get; private set; }

    /// <summary>
    /// Gets the estimated total number of points for the scan job.
    /// </summary>
    public int PointsNumberPredicted { get; private set; }

    #endregion
  }
}
