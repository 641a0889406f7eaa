namespace Brimeto.Brasatec.Interfaces.TotalStation.Search
{
  /// <summary>
  ///   Horizontal and vertical search window in radians, within their limits.
  /// </summary>
  public interface ISearchParameterRelativeAngles : ISearchParameter
  {
    double HorizontalAngle { get; set; }
    double VerticalAngle { get; set; }
    double VerticalAngleMinimum { get; }
    double VerticalAngleMaximum { get; }
    double HorizontalAngleMinimum { get; }
    double HorizontalAngleMaximum { get; }
  }
}
