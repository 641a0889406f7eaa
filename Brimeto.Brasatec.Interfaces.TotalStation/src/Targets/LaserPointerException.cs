/*
 * Target exception whose fixed message requires the laser pointer disabled.
 */
namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
  public class LaserPointerException: TargetNotSupportedException
  {
    public LaserPointerException()
      : base("Laser pointer has to be disabled.")
    {
    }
  }
}
