using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
  /// <summary>
  ///   Measurement speed; only supported modes can be set.
  /// </summary>
  public interface IMeasurementParameterMode : IMeasurementParameter
  {
    MeasurementMode Mode { get; set; }
    IEnumerable<MeasurementMode> ListSupportedMeasurementModes();
  }
}
