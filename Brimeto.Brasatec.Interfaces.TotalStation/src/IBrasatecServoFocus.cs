using System;

namespace Brimeto.Brasatec.Interfaces.TotalStation
{
  /// <summary>
  ///   Moves the focusing lens to focus at a slope distance in meters.
  /// </summary>
  public interface IBrasatecServoFocus : IBrasatecInterface
  {
    void SetFocusDistance(double slopeDistance);
    IAsyncResult BeginSetFocusDistance(double slopeDistance, AsyncCallback asyncCallback, object state);
    IAsyncResult BeginSetFocusDistance(double slopeDistance, AsyncCallback callback);
    void EndSetFocusDistance(IAsyncResult asyncResult);
  }
}
