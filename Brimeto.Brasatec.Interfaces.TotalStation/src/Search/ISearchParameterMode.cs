namespace Brimeto.Brasatec.Interfaces.TotalStation.Search
{
  /// <summary>
  ///   Mode of a multi target search.
  /// </summary>
  public interface ISearchParameterMode : ISearchParameter
  {
    SearchMode Mode { get; set; }
  }
}
