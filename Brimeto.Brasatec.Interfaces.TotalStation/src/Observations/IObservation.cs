namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
  /// <summary>
  ///   One observation of a total station measurement, held in an IObservationContainer.
  /// </summary>
  public interface IObservation
  {
  }
}
