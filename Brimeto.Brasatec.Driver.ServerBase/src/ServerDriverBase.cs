using Brimeto.Brasatec.DriverCommon;

namespace Brimeto.Brasatec.Driver.ServerBase
{
    /// <summary>
    /// Base of the drivers whose sensors run over the native survey tools server.
    /// </summary>
    public abstract class ServerDriverBase : DriverBase
    {
        protected ServerDriverBase(IApplicationLicense license)
            : base(license)
        {
        }
    }
}
