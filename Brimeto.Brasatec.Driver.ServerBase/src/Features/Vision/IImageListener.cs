/*
 * Contract for a start/stop image source that raises an event for each received image. A
 * Transformation takes raw bytes and passes its result to the given callback.
 */
using System;
using System.Drawing;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.Vision
{
  public interface IImageListener
  {
    void Start();
    void Stop();
    event ImageReceivedDelegate ImageReceived;
    void RegisterTransformation(Transformation transformation);
  }

  public delegate void ImageReceivedDelegate(System.Drawing.Image image);
  public delegate void Transformation(byte[] incomingBytes, Action<byte[]> transformedBytes);
}
