using Brimeto.Types.Devices;

namespace Brimeto.Xnp.Wrapper
{
    /// <summary>
    /// Defines internally used methods, most of which may become private
    /// </summary>
    public interface IXnpClientInternal
    {
        /// <summary>
        /// Low-level request to a device by XNP address; the response comes back through the out
        /// parameter.
        /// </summary>
        IRequestInfo SendRequest(IRequestData requestData, int handle, uint deviceAddress, out IResponseData responseData);

        IRequestInfo SendEvent(IEventData eventData, int handle, uint deviceAddress);

        /// <summary>
        /// Must be called before traffic to deviceAddress; RemoveConnectionToDevice undoes it.
        /// </summary>
        IRequestInfo SetupConnectionToDevice(uint deviceAddress);

        IRequestInfo RemoveConnectionToDevice(uint deviceAddress);

        /// <summary>
        /// Device event report arrived delegate setter.
        /// </summary>
        event XnpDeviceEventHandler DeviceEvent;
    }//End Interface IXnpClientInternal
}//End Namespace Brimeto.Xnp.Wrapper
