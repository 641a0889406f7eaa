namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
  /// <summary>
  ///   Reflective foil sticker target.
  /// </summary>
  public interface IReflectiveFoilStickerTarget : IPrismWithSizeTarget
  {
  }
}
