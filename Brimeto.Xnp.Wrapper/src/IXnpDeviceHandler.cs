using System;
using System.Collections.Generic;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.Supervisor;
using Brimeto.Types.Devices;

namespace Brimeto.Xnp.Wrapper
{
    /// <summary>
    /// Service to interact with an X-Tain device given the associated device type and serial number.
    /// </summary>
    /// <remarks>
    /// Do not use this class directly, use <seealso cref="IXnpClientBase">IXnpClientBase</seealso> instead.
    /// </remarks>
    public interface IXnpDeviceHandler
    {
        #region Properties

        /// <summary>
        /// Xnp client name.
        /// </summary>
        String Name { get; }

        /// <summary>
        /// XNP Device type/ActorType identifier.
        /// </summary>
        Byte ActorType { get; }

        /// <summary>
        /// Client address.
        /// </summary>
        UInt16 Address { get; }

        /// <summary>
        /// Device serial number. Use [0] if the connection is exclusive to the client.
        /// </summary>
        UInt32 SerialNumber { get; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Sends a request and waits for a typed response; the response is a class so it can be
        /// null on failure.
        /// </summary>
        IRequestInfo SendRequest<TResponse>(IRequestData requestData, out TResponse responseData)
            where TResponse : class, IResponseData;

        /// <summary>
        /// Lets the caller choose the command handle, for example one taken from GetNextHandleId.
        /// </summary>
        IRequestInfo SendRequest<TResponse>(Byte handleId, IRequestData requestData, out TResponse responseData)
            where TResponse : class, IResponseData;

        IRequestInfo SendEvent(IEventData eventData);

        IRequestInfo SendEvent(Byte handleId, IEventData eventData);

        /// <summary>
        /// Waits on one handle id for up to timeout.
        /// </summary>
        IRequestInfo WaitForEvent(byte handleId, int timeout, out IEventData eventData);

        IRequestInfo WaitForEvent(byte handleId, int count, int timeout, out IEventData eventData);

        /// <summary>
        /// The callback runs for each event received and can stop the wait early by setting
        /// continueWaiting to false.
        /// </summary>
        IRequestInfo WaitForEvent(byte handleId, int count, int timeout, out IEventData eventData, EventReceivedCallback eventReceivedCallback);

        /// <summary>
        /// Gives a handle id to tie a request to the events that answer it.
        /// </summary>
        byte GetNextHandleId();

        /// <summary>
        /// Returns the event directly, so the caller gets no status.
        /// </summary>
        TEvent WaitForFiEvent<TEvent>(Int32 timeout);
        
        IRequestInfo WaitForFiEventNoData<TEvent>(Int32 timeout);
        
        IRequestInfo WaitForFiEvent<TEvent>(Int32 timeout, out TEvent eventData);

        /// <summary>
        /// Sends a request and then collects up to numEventsToReceive events of TEvent within
        /// timeoutMs; validateEvent filters which events are counted.
        /// </summary>
        IRequestInfo SendRequestAndWaitForFiEvent<TResponse, TEvent>(IRequestData requestData, byte commandHandle, int numEventsToReceive,
            int timeoutMs, EventValidationDelegate validateEvent, out TResponse responseData, out List<TEvent> receivedEvents)
            where TResponse : class, IResponseData
            where TEvent : DeviceEvent;

        IRequestInfo SendRequestAndWaitForFiEvent<TResponse, TEvent>(IRequestData requestData, int numEventsToReceive,
            int timeoutMs, out TResponse responseData, out List<TEvent> receivedEvents)
            where TResponse : class, IResponseData
            where TEvent : DeviceEvent;

        /// <summary>
        /// Single-event form of the overloads above.
        /// </summary>
        IRequestInfo SendRequestAndWaitForFiEvent<TResponse, TEvent>(IRequestData requestData, int timeoutMs, out TResponse responseData, out TEvent receivedEvent)
            where TResponse : class, IResponseData
            where TEvent : DeviceEvent;

        #endregion

        #region Events

        /// <summary>
        /// X-Tain device event report arrived delegate setter.
        /// </summary>
        event XnpFiEventHandler FiEvent;

        #endregion

    }//End Class IXnpDeviceHandler
}//End Namespace
