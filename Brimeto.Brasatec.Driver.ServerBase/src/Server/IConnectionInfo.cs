/*
 * Lets a connection description state whether a device scan is required.
 */
using Brimeto.Brasatec.Driver.ServerBase.Server;

namespace Brimeto.Brasatec.Driver.ServerBase.Server
{
  interface IConnectionInfo
  {
    bool ShouldScanForDevice { get; }
  }
}
