namespace Brimeto.Brasatec.Interfaces.TotalStation.Search
{
  /// <summary>
  ///   Kind of a search parameter. The short names are other names of the same values.
  /// </summary>
  public enum SearchParameterType
  {
    SearchParameterRelativeAngles,
    SearchParameterHorizontalAngle,
    SearchParameterAbsoluteAngles,
    SearchParameterMode,
    SearchParameterView,
    RelativeAngles = SearchParameterRelativeAngles,
    HorizontalAngle = SearchParameterHorizontalAngle,
    AbsoulteAngles = SearchParameterAbsoluteAngles,
    Mode = SearchParameterMode,
    View = SearchParameterView
  }
}
