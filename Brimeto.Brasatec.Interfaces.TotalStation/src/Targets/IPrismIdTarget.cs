using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
  /// <summary>
  ///   Prism target with an ID.
  /// </summary>
  public interface IPrismIdTarget : IPrismAdvancedTarget
  {
    int TargetId { get; set; }
    IEnumerable<int> ListSupportedTargetIds();
  }
}
