using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.TotalStation
{
  /// <summary>
  ///   Reads and changes the face (telescope position) of the instrument.
  /// </summary>
  public interface IBrasatecFace : IBrasatecInterface
  {
    IEnumerable<InstrumentFace> ListSupportedInstrumentFaces();
    bool IsSupported(InstrumentFace face);
    InstrumentFace GetFace();
    IAsyncResult BeginGetFace(AsyncCallback callback, object state);
    IAsyncResult BeginGetFace(AsyncCallback callback);
    InstrumentFace EndGetFace(IAsyncResult asyncResult);
    /// <summary>
    ///   Changes from face I to face II or from face II to face I.
    /// </summary>
    void ChangeFace();
    IAsyncResult BeginChangeFace(AsyncCallback callback, object state);
    IAsyncResult BeginChangeFace(AsyncCallback callback);
    void EndChangeFace(IAsyncResult asyncResult);
  }
}
