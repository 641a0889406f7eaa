using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
  /// <summary>
  ///   Single measurements of angles, or of angles and distance to a target.
  /// </summary>
  public interface IBrasatecMeasurement : IBrasatecInterface
  {
    event EventHandler<MeasurementStateChangedEventArgs> MeasurementStateChanged;
    MeasurementState MeasurementState { get; }
    IEnumerable<MeasurementType> ListSupportedMeasurementTypes();
    bool IsSupported(MeasurementType measurementType);
    IEnumerable<MeasurementParameterType> ListSupportedMeasurementParameterTypes(MeasurementType measurementType);
    bool IsSupported(MeasurementType measurementType, MeasurementParameterType measurementParameterType);
    IMeasurementParameter CreateMeasurementParameter(MeasurementParameterType measurementParameterType);
    IObservationContainer Measure(MeasurementSettings measurementSettings);
    IAsyncResult BeginMeasure(MeasurementSettings measurementSettings, AsyncCallback callback, object state);
    IAsyncResult BeginMeasure(MeasurementSettings measurementSettings, AsyncCallback callback);
    IObservationContainer EndMeasure(IAsyncResult asyncResult);
    void CancelMeasure();
    IAsyncResult BeginCancelMeasure(AsyncCallback callback, object state);
    IAsyncResult BeginCancelMeasure(AsyncCallback callback);
    void EndCancelMeasure(IAsyncResult asyncResult);
  }
}
