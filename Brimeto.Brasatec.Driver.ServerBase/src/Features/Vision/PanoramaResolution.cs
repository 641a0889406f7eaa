/*
 * Three panorama resolution options backed by the uint values 1, 2 and 3.
 */
namespace Brimeto.Brasatec.Driver.ServerBase.Features.Vision
{
  public enum PanoramaResolution : uint
  {
    Res04Millirad = 1,
    Res009Millirad = 2,
    Res002Millirad = 3
  }

}
