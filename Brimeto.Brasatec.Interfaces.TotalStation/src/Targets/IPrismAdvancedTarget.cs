using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
  /// <summary>
  ///   Prism target with a working mode and a lock state.
  /// </summary>
  public interface IPrismAdvancedTarget : IPrismTarget
  {
    WorkingMode WorkingMode { get; set; }
    TargetState State { get; }
    IEnumerable<WorkingMode> ListSupportedWorkingModes();
  }
}
