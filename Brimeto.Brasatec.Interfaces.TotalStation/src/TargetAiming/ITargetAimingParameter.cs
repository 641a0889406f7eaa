namespace Brimeto.Brasatec.Interfaces.TotalStation.TargetAiming
{
  /// <summary>
  ///   Parameter of the target aiming, created by the target aiming interface.
  /// </summary>
  public interface ITargetAimingParameter
  {
    TargetAimingParameterType Type { get; }
  }
}
