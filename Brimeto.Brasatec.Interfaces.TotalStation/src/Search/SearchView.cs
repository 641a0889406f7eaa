namespace Brimeto.Brasatec.Interfaces.TotalStation.Search
{
  /// <summary>
  ///   Field of view of a multi target search.
  /// </summary>
  public enum SearchView
  {
    Full
  }
}
