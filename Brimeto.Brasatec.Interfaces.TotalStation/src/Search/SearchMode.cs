namespace Brimeto.Brasatec.Interfaces.TotalStation.Search
{
  /// <summary>
  ///   Mode of a multi target search. The instrument numbers the searching modes from 0, one
  ///   below these values; ManualTargetSearch downloads the last search instead.
  /// </summary>
  public enum SearchMode
  {
    ManualTargetSearch = 0,
    OverheadPoint = 1
  }
}
