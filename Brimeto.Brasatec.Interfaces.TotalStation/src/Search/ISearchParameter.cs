namespace Brimeto.Brasatec.Interfaces.TotalStation.Search
{
  /// <summary>
  ///   Parameter of a search, created by the search interface.
  /// </summary>
  public interface ISearchParameter
  {
    SearchParameterType Type { get; }
  }
}
