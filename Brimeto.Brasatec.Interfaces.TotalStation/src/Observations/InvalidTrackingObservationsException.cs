namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
  /// <summary>
  /// The exception is thrown by the MeasurementTask if the tracking measurement was invalid.
  /// </summary>
  public class InvalidTrackingObservationsException: BrasatecException
  {
  private IObservationContainer measurement;
  private bool tiltOutOfRange;
  private bool wrongTargetDistance;
  private bool targetLostOnMeasurement;
  private bool multipleReflectiveObjects;
    /// <summary>
    /// The arguments are in the order tilt, distance, target lost, reflections; this differs from
    /// InvalidMeasurementException, so check each argument's position when calling.
    /// </summary>
    public InvalidTrackingObservationsException(IObservationContainer measurement, bool isTiltOutOfRange, bool isWrongTargetDistance, bool isTargetLostOnMeasurement, bool multipleReflectiveObjectsDetected) :
      base("Measurement is not valid", 0)
    {
      Measurement = measurement;
      IsTiltOutOfRange = isTiltOutOfRange;
      IsWrongTargetDistance = isWrongTargetDistance;
      IsTargetLostOnMeasurement = isTargetLostOnMeasurement;
      MultipleReflectiveObjectsDetected = multipleReflectiveObjectsDetected;
    }

    /// <summary>
    /// Gets the observations that lead to the exception.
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

    /// <summary>
    /// Returns true if tilt range was not reached.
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
    /// Returns true if target distance is outside of currently accepted range.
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
    /// True if target was lost before the measurement could be triggered.
    /// </summary>
    public bool IsTargetLostOnMeasurement
    {
      get
      {
        return this.targetLostOnMeasurement;
      }
      private set
      {
        this.targetLostOnMeasurement = value;
      }
    }

    /// <summary>
    /// True if several reflective objects were in the measurement beam while tracking.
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
  }
}
