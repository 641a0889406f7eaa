namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
  /// <summary>
  ///   Observations of one measurement, looked up by their interface type.
  /// </summary>
  public interface IObservationContainer
  {
    int Count { get; }
    bool HasObservation<T>() where T : IObservation;
    T GetObservation<T>() where T : IObservation;
  }
}
