namespace Brimeto.Brasatec.Interfaces.TotalStation.Search
{
  /// <summary>
  ///   State of a search; a new search instance is Idle.
  /// </summary>
  public enum SearchState
  {
    Idle,
    SearchInProgress,
    SearchFinished,
    InProgress,
    Available
  }
}
