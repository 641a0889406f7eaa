namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
  /// <summary>
  ///   Cateye sticker target.
  /// </summary>
  public interface ICateyeStickerTarget : IPrismWithSizeTarget
  {
  }
}
