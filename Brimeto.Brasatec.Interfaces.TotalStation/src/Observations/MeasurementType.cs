namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
  /// <summary>
  ///   Kind of measurement. Angles and AnglesDistances are other names of the two single
  ///   observation kinds.
  /// </summary>
  public enum MeasurementType
  {
    /// <summary>Angles only.</summary>
    SingleObservation,
    /// <summary>Angles and slope distance to the current target.</summary>
    SingleObservationTarget,
    Angles = SingleObservation,
    AnglesDistances = SingleObservationTarget
  }
}
