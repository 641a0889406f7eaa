namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
  /// <summary>
  ///   Direct reflex (reflectorless) target.
  /// </summary>
  public interface IDirectReflexTarget : ITarget
  {
    /// <summary>
    ///   Whether the laser pointer is switched on while this target is set.
    /// </summary>
    bool UseLaserPointer { get; set; }
  }
}
