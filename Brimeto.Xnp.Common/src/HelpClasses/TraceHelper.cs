/*
 * Asks the device to clear its locally stored trace. A failure is only printed to the console
 * along with the request dump, and the request info is returned either way, so the caller has to
 * check its status.
 */
using System;
using Brimeto.Types;
using Brimeto.Core.XnpProtocol;

using Brimeto.Core.Variables;
using Brimeto.Xnp.Wrapper;
using Brimeto.Xnp.Wrapper.Reflection;
using Brimeto.Xnp.Wrapper.Helpers;
using Brimeto.Core.DeviceCommon;

namespace Brimeto.Xnp.Common.HelpClasses
{
    static public class TraceHelper
    {
        static public IRequestInfo ClearAllLocallyStoredTrace(IXnpDeviceHandler deviceHandler)
        {
            ClearLocallyStoredTrace_Request request = new ClearLocallyStoredTrace_Request();
            ClearLocallyStoredTrace_Response response;

            IRequestInfo reqInfo = deviceHandler.SendRequest(request, out response);
            if (reqInfo.Status != RequestStatus.OK)
            {
                Console.WriteLine("Failed to send ClearLocallyStoredTrace_Request, " + reqInfo.Dump());
            }
            return reqInfo;
        }
    }
}
