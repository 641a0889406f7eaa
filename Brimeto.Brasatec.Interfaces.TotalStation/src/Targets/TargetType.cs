namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
  /// <summary>
  ///   Kind of target. Names given as "X = Y" are other names of the same kind.
  /// </summary>
  public enum TargetType
  {
    DirectReflex,
    DirectReflexAdvanced,
    DirectReflexHighPowerLaserPointer,
    GreenHighPowerLaser,
    Prism,
    PrismAdvanced,
    PrismId,
    PrismWithSize,
    PrismFineLock,
    PrismFineLockLongRange,
    PrismLongRange,
    Big360Degree,
    Cateye360Degree,
    CateyeSticker,
    ReflectiveFoilSticker,
    Brimeto360,
    Brimeto360Passive,
    Brimeto360Mini,
    BrimetoMultiTrack,
    BrimetoMultiTrackPassive,
    BrimetoMultiTrackMachineControl,
    BrimetoActiveTrack360,
    PrismSimple = Prism,
    PrismCarpoId = PrismId,
    Prism360Degree = Big360Degree,
    DirectReflexGreenHighPowerLaser = GreenHighPowerLaser,
    BrimetoTrackLightActiveTrack360 = BrimetoActiveTrack360
  }
}
