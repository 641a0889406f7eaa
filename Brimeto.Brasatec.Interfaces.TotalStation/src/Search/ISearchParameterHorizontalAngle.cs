namespace Brimeto.Brasatec.Interfaces.TotalStation.Search
{
  /// <summary>
  ///   Horizontal search angle in radians, within its limits.
  /// </summary>
  public interface ISearchParameterHorizontalAngle : ISearchParameter
  {
    double HorizontalAngle { get; set; }
    double HorizontalAngleMinimum { get; }
    double HorizontalAngleMaximum { get; }
  }
}
