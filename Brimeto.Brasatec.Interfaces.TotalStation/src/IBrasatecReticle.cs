using System;

namespace Brimeto.Brasatec.Interfaces.TotalStation
{
  /// <summary>
  ///   Illumination brightness of the reticle; 0 switches it off.
  /// </summary>
  public interface IBrasatecReticle : IBrasatecInterface
  {
    void SetReticleBrightness(int level);
    IAsyncResult BeginSetReticleBrightness(int level, AsyncCallback callback, object state);
    IAsyncResult BeginSetReticleBrightness(int level, AsyncCallback callback);
    void EndSetReticleBrightness(IAsyncResult asyncResult);
    int GetReticleBrightness();
    IAsyncResult BeginGetReticleBrightness(AsyncCallback callback, object state);
    IAsyncResult BeginGetReticleBrightness(AsyncCallback callback);
    int EndGetReticleBrightness(IAsyncResult asyncResult);
  }
}
