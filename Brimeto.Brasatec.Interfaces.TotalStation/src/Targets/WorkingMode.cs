namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
  /// <summary>
  ///   How the instrument aims at and locks onto a target. Which modes a target offers depends on
  ///   the target and the instrument. The targets name the same modes differently: manual aiming
  ///   (Normal, AimAtTarget), lock on one target (AutoLock, Quick, Tracking) and search then lock
  ///   (Longrange, TargetDetection); those names are other names of the same values.
  /// </summary>
  public enum WorkingMode
  {
    Manual,
    AutomaticSingleTarget,
    AutomaticMultiTarget,
    SearchLock,
    PrismLong,
    Normal = Manual,
    AimAtTarget = Manual,
    AutoLock = AutomaticSingleTarget,
    Quick = AutomaticSingleTarget,
    Tracking = AutomaticSingleTarget,
    Longrange = SearchLock,
    TargetDetection = SearchLock
  }
}
