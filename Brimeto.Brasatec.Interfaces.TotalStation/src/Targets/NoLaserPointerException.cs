/*
 * Target exception whose fixed message requires the laser pointer enabled.
 */
namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
  public class NoLaserPointerException : TargetNotSupportedException
  {
    public NoLaserPointerException()
      : base("Laser pointer must be enabled.")
    {
    }
  }
}
