/*
 * Read-only contract for a point or vector with three double coordinates.
 */
namespace Brimeto.Vce.Geometry
{
  public interface IVector3D
  {
    double X { get; }
    double Y { get; }
    double Z { get; }
  }
}
