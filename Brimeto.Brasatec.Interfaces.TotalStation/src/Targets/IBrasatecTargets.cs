using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
  /// <summary>
  ///   Creates, sets and reads the target the instrument measures to.
  /// </summary>
  public interface IBrasatecTargets : IBrasatecInterface
  {
    /// <summary>
    ///   Occurs when the target type or the target state has changed.
    /// </summary>
    event EventHandler<TargetChangedEventArgs> TargetChanged;
    IEnumerable<TargetType> ListSupportedTargetTypes();
    bool IsSupported(TargetType type);
    /// <summary>
    ///   Creates a target of a supported type; it is not set with the instrument.
    /// </summary>
    ITarget CreateTarget(TargetType targetType);
    ITarget GetTarget();
    IAsyncResult BeginGetTarget(AsyncCallback callback, object state);
    IAsyncResult BeginGetTarget(AsyncCallback callback);
    ITarget EndGetTarget(IAsyncResult asyncResult);
    void SetTarget(ITarget target);
    IAsyncResult BeginSetTarget(ITarget target, AsyncCallback callback, object state);
    IAsyncResult BeginSetTarget(ITarget target, AsyncCallback callback);
    void EndSetTarget(IAsyncResult asyncResult);
  }
}
