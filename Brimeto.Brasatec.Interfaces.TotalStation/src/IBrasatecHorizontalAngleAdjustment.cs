using System;

namespace Brimeto.Brasatec.Interfaces.TotalStation
{
  /// <summary>
  ///   Offset applied to every horizontal angle measurement, in radians.
  /// </summary>
  public interface IBrasatecHorizontalAngleAdjustment : IBrasatecInterface
  {
    void SetHorizontalAngleOffset(double horizontalAngleOffset);
    IAsyncResult BeginSetHorizontalAngleOffset(double horizontalAngleOffset, AsyncCallback callback, object state);
    IAsyncResult BeginSetHorizontalAngleOffset(double horizontalAngleOffset, AsyncCallback callback);
    void EndSetHorizontalAngleOffset(IAsyncResult asyncResult);
    double GetHorizontalAngleOffset();
    IAsyncResult BeginGetHorizontalAngleOffset(AsyncCallback callback, object state);
    IAsyncResult BeginGetHorizontalAngleOffset(AsyncCallback callback);
    double EndGetHorizontalAngleOffset(IAsyncResult asyncResult);
  }
}
