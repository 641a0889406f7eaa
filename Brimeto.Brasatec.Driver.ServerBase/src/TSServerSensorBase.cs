/*
 * Abstract base for total station sensors. It wires the callback, the wrapper and the feature
 * container together at construction, and forwards lifecycle hooks to the callback and the
 * wrapper.
 */
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.Driver.ServerBase.Features;
using Brimeto.Brasatec.Driver.ServerBase.Server.TotalStation;
using Brimeto.Brasatec.Driver.ServerBase.Features.Vision;
using Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.TotalStation;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

namespace Brimeto.Brasatec.Driver.ServerBase
{
  internal abstract class TSServerSensorBase : ServerSensorBase<TSWrapper>
  {
    protected readonly TSCarpoCallback CarpoCallback;

    protected TSServerSensorBase(DriverBase driver, IImageListener imageListener)
      : base(driver)
    {
      // Order matters: the callback needs this sensor, the wrapper needs the callback, and the
      // feature container reads wrapper flags, so each must exist before the next is built.
      CarpoCallback = new TSCarpoCallback(this);
      Wrapper = new TSWrapper(CarpoCallback, imageListener);

      FeatureContainer = new TSFeatureContainer(this);

      // Activate Logfile if need to.
      ActivateLogFileIfMagicFileExists();
    }

    protected override void InitializeCallback()
    {
      CarpoCallback.Initialize();
    }

    protected override void ResetCallback()
    {
      CarpoCallback.Reset();
    }

    protected override bool IsAdvancedLicensed()
    {
      return Driver.License.IsTotalStationAdvancedAllowed();
    }

    protected override void OnConnected()
    {
      var targets = GetInterface<IBrasatecTargets>(InterfaceTypeTotalStation.Target);
      if (targets != null)
      {
        ((BrasatecTargets) targets).SetLastTargetOrDefault();
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        // The wrapper is disposed only on explicit disposal, before the base class disposes its
        // own state.
        Wrapper.Dispose();
      }

      base.Dispose(disposing);
    }
  }
}
