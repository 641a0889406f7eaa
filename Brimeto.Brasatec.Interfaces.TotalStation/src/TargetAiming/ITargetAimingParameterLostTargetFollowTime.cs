namespace Brimeto.Brasatec.Interfaces.TotalStation.TargetAiming
{
  /// <summary>
  ///   How long, in seconds, aiming keeps following a lost target, within its limits.
  /// </summary>
  public interface ITargetAimingParameterLostTargetFollowTime : ITargetAimingParameter
  {
    double LostTargetFollowTime { get; set; }
    double LostTargetFollowTimeMinimum { get; }
    double LostTargetFollowTimeMaximum { get; }
  }
}
