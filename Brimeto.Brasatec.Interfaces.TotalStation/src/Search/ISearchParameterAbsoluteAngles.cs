namespace Brimeto.Brasatec.Interfaces.TotalStation.Search
{
  /// <summary>
  ///   Search window from a horizontal start angle to a stop angle at one vertical angle, in radians.
  /// </summary>
  public interface ISearchParameterAbsoluteAngles : ISearchParameter
  {
    double HorizontalStartAngle { get; set; }
    double HorizontalStopAngle { get; set; }
    double VerticalAngle { get; set; }
  }
}
