/*
 * A concrete DeviceHandlerBase that can be instantiated and adds nothing to the base behaviour.
 */
using Brimeto.Core.XnpProtocol;
using Brimeto.Xnp.Wrapper.Reflection;

namespace Brimeto.Xnp.Wrapper
{
    public class GenericDeviceHandler : DeviceHandlerBase
    {
    }
}
