using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
  /// <summary>
  /// Holds the rejected observation together with one flag per reason; the message lists every flag
  /// that is set.
  /// </summary>
  public class InvalidMeasurementException: BrasatecException
  {
  private bool tiltOutOfRange;
  private bool stdDevNotReached;
  private bool wrongTargetDistance;
  private bool multipleReflectiveObjects;
  private IObservationContainer measurement;
    /// <summary>
    /// The message is built before the properties are assigned, so it comes only from the
    /// arguments.
    /// </summary>
    public InvalidMeasurementException(IObservationContainer measurement, bool isTiltOutOfRange, bool isStdDevNotReached, bool isWrongTargetDistance, bool multipleReflectiveObjectsDetected) :
      base(string.Format("Measurement is not valid ({0})", DescribeReasons(isTiltOutOfRange, isStdDevNotReached, isWrongTargetDistance, multipleReflectiveObjectsDetected)), 0)
    {
      Measurement = measurement;
      IsStdDevNotReached = isStdDevNotReached;
      IsTiltOutOfRange = isTiltOutOfRange;
      IsWrongTargetDistance = isWrongTargetDistance;
      MultipleReflectiveObjectsDetected = multipleReflectiveObjectsDetected;
    }
    /// <summary>
    /// Without the multiple reflective objects flag, which is then false.
    /// </summary>
    public InvalidMeasurementException(IObservationContainer measurement, bool isTiltOutOfRange, bool isStdDevNotReached, bool isWrongTargetDistance) :
      this(measurement, isTiltOutOfRange, isStdDevNotReached, isWrongTargetDistance, false)
    {
    }
    /// <summary>
    /// Reasons are joined with ";" in a fixed order: tilt, standard deviation, distance,
    /// reflections. For example, tilt plus distance gives "Tilt is out of range;Wrong target
    /// distance". With no flags set, the message ends in "()".
    /// </summary>
    private static string DescribeReasons(bool tiltOutOfRange, bool stdDevNotReached, bool wrongTargetDistance, bool multipleReflectiveObjectsDetected)
    {
      List<string> reasons = new List<string>();
      if (tiltOutOfRange)
        reasons.Add("Tilt is out of range");
      if (stdDevNotReached)
        reasons.Add("Standard deviation is not reached");
      if (wrongTargetDistance)
        reasons.Add("Wrong target distance");
      if (multipleReflectiveObjectsDetected)
        reasons.Add("Multiple reflective objects detected");
      return string.Join(";", reasons.ToArray());
    }

    /// <summary>
    /// True if measurement cannot be retrieved because tilt is not in range.
    /// </summary>
    public bool IsTiltOutOfRange
    {
      get
      {
        return this.tiltOutOfRange;
      }
      private set
      {
        this.tiltOutOfRange = value;
      }
    }

    /// <summary>
    /// True if measurement cannot be retrieved because std. is not reached.
    /// </summary>
    public bool IsStdDevNotReached
    {
      get
      {
        return this.stdDevNotReached;
      }
      private set
      {
        this.stdDevNotReached = value;
      }
    }

    /// <summary>
    /// True if measurement cannot be retrieved because the target is outside of the
    /// accepted range.
    /// </summary>
    public bool IsWrongTargetDistance
    {
      get
      {
        return this.wrongTargetDistance;
      }
      private set
      {
        this.wrongTargetDistance = value;
      }
    }

    /// <summary>
    /// True if measurement cannot be retrieved because multiple reflective objects are in the measurement beam.
    ///  Target name as well as measurement results will be not available. 
    /// </summary>
    public bool MultipleReflectiveObjectsDetected
    {
      get
      {
        return this.multipleReflectiveObjects;
      }
      private set
      {
        this.multipleReflectiveObjects = value;
      }
    }

    /// <summary>
    /// Gets the observation that was not valid.
    /// </summary>
    public IObservationContainer Measurement
    {
      get
      {
        return this.measurement;
      }
      private set
      {
        this.measurement = value;
      }
    }
  }
}
