/*
 * Wraps one device on a shared XNP client: it sends requests and events addressed to the device,
 * and collects the device events that the client hands to every handler. Incoming events whose
 * address matches are stored per one-byte command handle in _eventsReceived, counted, signalled
 * through _eventEvent and passed on to FiEvent subscribers. Callers can poll that store through
 * WaitForEvent, which reserves the handle for the whole wait so no send can reuse it. Or they can
 * attach a temporary FiEvent handler and block on a wait handle until matching events arrive.
 * Handles come from the HandleId counter, which skips reserved values, and Initialize must run
 * before any send because it sets the client and the address.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading;
using Brimeto.Core.XnpProtocol;
using Brimeto.Types.Devices;

namespace Brimeto.Xnp.Wrapper
{
    public abstract class DeviceHandlerBase : IXnpDeviceHandler
    {
        #region Private and Protected Fields
        //*************************************************************************
        //**                         Private Fields                              **
        //*************************************************************************

        private XnpFiEventHandler _fiEvent;
        /// <summary>
        /// Allocates and reserves handles; every access goes through lock(_handleId) because
        /// several threads may allocate handles at once.
        /// </summary>
        private readonly HandleId _handleId = new HandleId();
        /// <summary>
        /// Set by OnHandleDeviceEvent for every stored event, whatever its handle, so WaitForEvent
        /// wakes up and checks the store again.
        /// </summary>
        private readonly AutoResetEvent _eventEvent = new AutoResetEvent(false);
        /// <summary>
        /// Keeps the latest event and a running count per command handle; keys are bytes, so there
        /// are at most 256 entries. Access is guarded by locking the dictionary itself.
        /// </summary>
        private readonly Dictionary<byte, EventHolder> _eventsReceived = new Dictionary<byte, EventHolder>(255);
        #endregion // Private and Protected Fields

        #region Protected Fields and Constructors
        //*************************************************************************
        //**                     Protected Fields/Constructors                   **
        //*************************************************************************
        protected IXnpClientInternal _xnpClient;

        /// <summary>
        /// Leaves the handler with no client, address or subscription until Initialize runs; until
        /// then a send hits a null client, and the exception comes back as an ErrorProtocol result.
        /// </summary>
        protected DeviceHandlerBase() { }

        protected DeviceHandlerBase(IXnpClientInternal xnpClient, byte actorType, ushort address, uint serialNumber, string name)
        {
            Initialize(xnpClient, actorType, address, serialNumber, name);
        }
        #endregion //Protected Fields

        #region Internal methods
        //*************************************************************************
        //**                       Internal methods                              **
        //*************************************************************************
        internal void Initialize(IXnpClientInternal xnpClient, byte actorType, ushort address, uint serialNumber, string name)
        {
            Name = name;
            ActorType = actorType;
            Address = address;
            SerialNumber = serialNumber;
            _xnpClient = xnpClient;

            // Must run only once per handler, because each call adds another subscription and each
            // event would then be stored and counted once per subscription. OnHandleDeviceEvent
            // drops events that come from other addresses.
            _xnpClient.DeviceEvent += OnHandleDeviceEvent;
        }
        #endregion //Internal methods

        #region Public Properties
        //*************************************************************************
        //**                       Public Properties                             **
        //*************************************************************************
        public string Name { get; private set; }

        public byte ActorType { get; private set; }

        public ushort Address { get; private set; }

        public uint SerialNumber { get; protected set; }
        #endregion // Public Properties

        #region Public methods
        //*************************************************************************
        //**                            Public methods                           **
        //*************************************************************************

        #region Send Request and WaitForEvent
        ///<summary>Will fill in responseData if response is of requested type. Check isOk to make sure it worked</summary>
        ///<param name="responseData">Will be non-null if requested response type was returned. Request is complete.</param>
        public virtual IRequestInfo SendRequest<TResponse>(IRequestData requestData, out TResponse responseData)
            where TResponse : class, IResponseData
        {
            // Uses a newly allocated handle, so events stored under an earlier use of a handle are
            // not mixed into this exchange.
            return SendRequest(GetNextHandleId(), requestData, out responseData);                
        }

        ///<summary>Will fill in responseData if response is of requested type. Check isOk to make sure it worked</summary>
        ///<param name="responseData">Will be non-null if requested response type was returned. Request is complete.</param>
        public virtual IRequestInfo SendRequest<TResponse>(byte handleId, IRequestData requestData, out TResponse responseData)
            where TResponse : class, IResponseData
        {
            IResponseData responseDataOut;
            IRequestInfo requestInfo = SendRequest(handleId, requestData, out responseDataOut);
            // The as-cast gives null when the client returned another response type, even if
            // requestInfo reports Ok, so callers must check both.
            responseData = responseDataOut as TResponse;
            return requestInfo;
        }

        public virtual IRequestInfo SendEvent(IEventData eventData)
        {
            return SendEvent(GetNextHandleId(), eventData);
        }

        /// <summary>
        /// Follows the same rules as the private SendRequest: a reserved handle is refused, and
        /// events stored for the handle are cleared before sending.
        /// </summary>
        public virtual IRequestInfo SendEvent(byte handleId, IEventData eventData)
        {
            IRequestInfo requestInfo;
            try
            {
                // A reserved handle belongs to a WaitForEvent that is still running; sending with
                // it would remove that waiter's stored events in the next step, so the send is
                // refused with ErrorRuntime.
                if (HandleIdIsReserved(handleId))
                {
                    requestInfo = new RequestInfo(RequestStatus.ErrorRuntime, new GenericError(1, "Trying to send event with a reserved handle!"));
                    return requestInfo;
                }
                // Removes any holder left from an earlier use of this byte, so a later
                // WaitForEvent counts only events that follow this send.
                lock (_eventsReceived)
                {
                    if (_eventsReceived.ContainsKey(handleId))
                    {
                        _eventsReceived.Remove(handleId);
                    }
                }

                // The client's result is returned as it is; no response data is read for events.
                requestInfo = _xnpClient.SendEvent(eventData, handleId, Address);
                
            }
            catch (Exception exception)
            {
                // Any exception from the client becomes an ErrorProtocol result carrying the
                // exception message, so callers get a status instead of a thrown exception.
                requestInfo = new RequestInfo(RequestStatus.ErrorProtocol,
                                              new GenericError(1, exception.Message));
            }
            return requestInfo;
        }

        public virtual IRequestInfo WaitForEvent(byte handleId, int timeout, out IEventData eventData)
        {
            // A count of 1 means the first stored event for the handle ends the wait.
            return WaitForEvent(handleId, 1, timeout, out eventData, null);
        }

        public virtual IRequestInfo WaitForEvent(byte handleId, int count, int timeout, out IEventData eventData)
        {
            return WaitForEvent(handleId, count, timeout, out eventData, null);
        }

        /// <summary>
        /// Blocks until the holder for handleId has seen at least count events, or the callback
        /// sets doContinue to false, or timeout milliseconds pass without either; eventData
        /// receives the latest stored event. Only one handle can be reserved at a time, so a second
        /// concurrent call throws from ReserveHandleId and leaves the first reservation in place.
        /// </summary>
        public virtual IRequestInfo WaitForEvent(byte handleId, int count, int timeout, out IEventData eventData, EventReceivedCallback eventReceivedCallback)
        {
            eventData = null;
            IRequestInfo requestInfo;
            bool doContinue = true;
            // Holds the count from the previous pass, so a drop below it is reported as an error.
            int formerCount = 0;

            var stopWatch = new Stopwatch();
            stopWatch.Start();
            // The handle is reserved before the try, so if reserving throws, nothing was reserved
            // and the finally does not try to free it.
            ReserveHandleId(handleId);

            try
            {
                //Loop until count is fulfilled or the doContinue returned from eventReceivedCallback is false
                while (true)
                {
                    lock (_eventsReceived)
                    {
                        // Events stored before this call also count, so a wait that begins after
                        // the event arrived still finds it at once.
                        if (_eventsReceived.ContainsKey(handleId))
                        {
                            var eventHolder = _eventsReceived[handleId];
                            if (eventHolder.Count < formerCount)
                            {
                                //This should never happen
                                requestInfo = new RequestInfo(RequestStatus.Error, new GenericError(0, "eventHolder.Count is corrupt"));
                                break;
                            }

                            formerCount = eventHolder.Count;

                            // The callback runs on every pass while the holder exists and the
                            // target is not met. That includes wakeups caused by events for other
                            // handles, so it may see the same count more than once. Returning
                            // doContinue true restarts the timeout clock from zero.
                            if (eventReceivedCallback != null && eventHolder.Count < count)
                            {
                                eventReceivedCallback(eventHolder.Count, eventHolder.Data, out doContinue);
                                if (doContinue)
                                {
                                    stopWatch.Reset();
                                    stopWatch.Start();
                                }
                            }

                            // For example, with count 3 and a holder at 3, the wait ends Ok with
                            // the latest Data. A callback that returns false ends the wait Ok even
                            // when fewer events arrived.
                            if (!doContinue || eventHolder.Count >= count)
                            {
                                eventData = eventHolder.Data;
                                requestInfo = new RequestInfo(RequestStatus.Ok, null, handleId);
                                break;
                            }
                        }
                    }

                    //Wait for next event
                    var timeoutToUse = Math.Max(0, timeout - (int)stopWatch.ElapsedMilliseconds);
                    // The remaining time is timeout minus elapsed; with timeout 1000 and 400 ms
                    // elapsed, the wait lasts at most 600 ms. Once it reaches 0, the call returns
                    // a timeout error without waiting again.
                    if (timeoutToUse <= 0 || !_eventEvent.WaitOne(timeoutToUse, false))
                    {
                        requestInfo = new RequestInfo(RequestStatus.ErrorProtocol, new GenericError(2, "Timeout waiting for event"), handleId);
                        break;
                    }
                    // _eventEvent is shared by all handles, so the wakeup may belong to another
                    // handle; the loop then checks the store again.
                    _eventEvent.Reset();
                }
                
            }
            finally
            {
                // Freed on success, on timeout and when the callback throws, so GetNextHandleId can
                // hand the byte out again.
                FreeHandleId(handleId);
            }
            // The Ok and timeout results carry handleId, while the count error carries handle 0.
            return requestInfo;
        }

        ///<summary>Returns the next byte that can be used as a handle id, if you wait for an event with that handle id, no race conditions will occur</summary>
        public virtual byte GetNextHandleId()
        {
            byte nextId;
            //Make sure no race conditions occurs on _reservedHandles (could be an issue when lots of threads call this method (like multi camera requests))

            lock (_handleId)
            {
                // GetNext skips reserved values, so the returned byte is never one a WaitForEvent
                // holds at that moment; values repeat after the counter wraps, so 255 is followed
                // by 0.
                nextId = _handleId.GetNext();
            }
            return nextId;
        }
        #endregion //Send Request And WaitForEvent
        #region WaitForFiEvents
        /// <summary>
        /// Returns default(TEvent) when no matching event arrives within timeout. Only events
        /// raised after the handler is attached are seen, and the match uses the exact runtime
        /// type, so derived types do not match.
        /// </summary>
        public virtual TEvent WaitForFiEvent<TEvent>(int timeout)
        {
            var triggerEvent = new AutoResetEvent(false);
            var eventData = default(TEvent);

            XnpFiEventHandler fiEventHandler = delegate (object sender, FiHeader fi, IEventData data)
                       {
                           // The handler runs on the thread that delivers the device event, while
                           // OnHandleDeviceEvent holds its store lock; that method never passes
                           // null data.
                           if (data.GetType() == typeof(TEvent))
                           {
                               eventData = (TEvent)data;
                               triggerEvent.Set();
                           }
                       };
            FiEvent += fiEventHandler;
            // The wait result is discarded here, so a timeout shows only as the default return
            // value.
            WaitForEvent(triggerEvent, timeout);
            FiEvent -= fiEventHandler;
            return eventData;
        }

        public virtual IRequestInfo WaitForFiEventNoData<TEvent>(int timeout)
        {
            var triggerEvent = new AutoResetEvent(false);
            // Stays Ok with handle 0 until a matching event replaces it with a result carrying
            // that event's command handle.
            IRequestInfo requestInfo = new RequestInfo(RequestStatus.Ok);

            XnpFiEventHandler fiEventHandler = delegate (object sender, FiHeader fi, IEventData data)
                       {
                           if (data.GetType() == typeof(TEvent))
                           {
                               requestInfo = new RequestInfo(RequestStatus.Ok, null, (byte)fi.CommandHandle);
                               triggerEvent.Set();
                           }
                       };
            FiEvent += fiEventHandler;
            var triggerRequestInfo = WaitForEvent(triggerEvent, timeout);
            // On timeout the wait result replaces requestInfo, so the caller gets ErrorProtocol
            // even if the handler had run.
            if (!triggerRequestInfo.IsOk)
            {
                requestInfo = triggerRequestInfo;
            }

            FiEvent -= fiEventHandler;
            return requestInfo;
        }

        /// <summary>
        /// Matches like the overloads above, but the status is the return value and the event comes
        /// through eventData, which is default(TEvent) on timeout.
        /// </summary>
        public virtual IRequestInfo WaitForFiEvent<TEvent>(int timeout, out TEvent eventData)
        {
            var triggerEvent = new AutoResetEvent(false);
            IRequestInfo requestInfo = new RequestInfo(RequestStatus.Ok);
            var resultData = default(TEvent);

            XnpFiEventHandler fiEventHandler = delegate (object sender, FiHeader fi, IEventData data)
                       {
                           if (data.GetType() == typeof(TEvent))
                           {
                               requestInfo = new RequestInfo(RequestStatus.Ok, null, (byte)fi.CommandHandle);
                               resultData = (TEvent)data;
                               triggerEvent.Set();
                           }
                       };
            FiEvent += fiEventHandler;

            var triggerRequestInfo = WaitForEvent(triggerEvent, timeout);
            if (!triggerRequestInfo.IsOk)
            {
                requestInfo = triggerRequestInfo;
            }

            FiEvent -= fiEventHandler;

            eventData = resultData;
            return requestInfo;
        }
        #endregion //WaitForFiEvents
        #region SendRequestAndWaitForFiEvent(s)
        /// <summary>
        /// Attaches a temporary FiEvent handler that counts the events validateEvent accepts, sends
        /// the request with commandHandle, then waits up to timeoutMs for numEventsToReceive
        /// accepted events. The handler is attached before sending, so events raised while the
        /// request is still in flight are counted. receivedEvents holds whatever was accepted even
        /// on timeout: if 3 are expected and 2 arrive, the call returns a timeout error with a list
        /// of 2.
        /// </summary>
        public virtual IRequestInfo SendRequestAndWaitForFiEvent<TResponse, TEvent>(IRequestData requestData, byte commandHandle, int numEventsToReceive, int timeoutMs, EventValidationDelegate validateEvent, out TResponse responseData, out List<TEvent> receivedEvents)
            where TResponse : class, IResponseData
            where TEvent : DeviceEvent
        {
            var eventCount = numEventsToReceive;
            var eventList = new List<TEvent>();
            var allEventsReceived = new AutoResetEvent(false);

            //Add handler for receiving events
            XnpFiEventHandler fiEventHandlerInstance = ((object sender, FiHeader fiHead, IEventData data) =>
                                                     {
                                                         // validateEvent must accept only data of type
                                                         // TEvent, because the cast below throws otherwise,
                                                         // on the thread that delivers the event.
                                                         if (validateEvent(sender, fiHead, data))
                                                         {
                                                             --eventCount;
                                                             eventList.Add((TEvent)data);
                                                             if (eventCount <= 0)
                                                             {
                                                                 allEventsReceived.Set();
                                                             }
                                                         }
                                                     });
            FiEvent += fiEventHandlerInstance;
            
            //Send request and wait for requestdata
            var requestInfo = SendRequest(commandHandle, requestData, out responseData);

            //Wait for all events to be received
            if (requestInfo.IsOk && eventCount > 0 &&
                !allEventsReceived.WaitOne(timeoutMs, false))
            {
                // Reached only when the request succeeded, events are still missing and the wait
                // expired. A failed request returns its own status without waiting, and a
                // numEventsToReceive of 0 or less skips the wait entirely.
                requestInfo = new RequestInfo(RequestStatus.Error, new GenericError(0, "Timeout waiting for event(s)"));
            }

            //Remove event handler
            FiEvent -= fiEventHandlerInstance;

            receivedEvents = eventList;
            return requestInfo;
        }

        public virtual IRequestInfo SendRequestAndWaitForFiEvent<TResponse, TEvent>(IRequestData requestData, int numEventsToReceive, int timeoutMs, out TResponse responseData, out List<TEvent> receivedEvents)
            where TResponse : class, IResponseData
            where TEvent : DeviceEvent
        {
            var commandHandle = GetNextHandleId();
            // The new handle ties the expected events to this request: the validator accepts only
            // TEvent instances whose CommandHandle equals it.
            EventValidationDelegate validateEvent = (object sender, FiHeader fi, IEventData data) => (data.GetType() == typeof(TEvent)) && (fi.CommandHandle == commandHandle);
            return SendRequestAndWaitForFiEvent(requestData, commandHandle, numEventsToReceive, timeoutMs, validateEvent, out responseData, out receivedEvents);
        }

        public virtual IRequestInfo SendRequestAndWaitForFiEvent<TResponse, TEvent>(IRequestData requestData, int timeoutMs, out TResponse responseData, out TEvent receivedEvent)
            where TResponse : class, IResponseData
            where TEvent : DeviceEvent
        {
            var commandHandle = GetNextHandleId();
            EventValidationDelegate validateEvent = (object sender, FiHeader fi, IEventData data) => (data.GetType() == typeof(TEvent)) && (fi.CommandHandle == commandHandle);

            List<TEvent> eventList;
            var requestInfo = SendRequestAndWaitForFiEvent(requestData, commandHandle, 1, timeoutMs, validateEvent, out responseData, out eventList);
            // receivedEvent stays default when the request failed or the wait timed out, even if
            // an event was collected.
            if (requestInfo.IsOk && eventList != null && eventList.Count >= 1)
            {
                receivedEvent = eventList[0];
            }
            else
            {
                receivedEvent = default(TEvent);
            }
            return requestInfo;
        }
        #endregion // SendRequestAndWaitForFiEvent

        #endregion // public Methods

        #region Event Handlers
        /// <summary>
        /// FOR INTERNAL USE ONLY
        ///     <br />All device messages in the client is routed to all handlers. Some may have interest in events, others not.
        ///     <br />This handler checks if the event comes from this handler, and if so forwards it to all subscribers of that events.
        ///     <br />There is no need to have more than one device event handler (implemented in the DeviceHandlerBase class) per
        ///     device, but you are free to attach more handlers
        ///     <br />to receive the device events event dispatcher.
        ///     <br />Also kept all received device events in its own array so they can be fetched even after the event is fired.
        /// </summary>
        protected virtual void OnHandleDeviceEvent(uint deviceAddress, FiHeader headFi, DeviceFuncBase funcData)
        {
            //Check if event comes from this handler
            if (deviceAddress != Address)
            {
                // Every handler receives all of the client's device events, so events for other
                // addresses leave the store and _eventEvent untouched.
                return;
            }

            lock (_eventsReceived)
            {
                // funcData that is not IEventData is still stored and counted, with null Data, but
                // it is not passed to subscribers.
                var eventData = funcData as IEventData;
                // Only the low byte of the command handle is used, which matches the byte handles
                // used by sends and waits.
                var storeAt = (byte)headFi.CommandHandle;

                if (!_eventsReceived.ContainsKey(storeAt))
                {
                    var holder = new EventHolder
                                 {
                                     Count = 1,
                                     Data = eventData,
                                     Handle = storeAt
                                 };
                    _eventsReceived[storeAt] = holder;
                    
                }
                else
                {
                    //Count should never reach max value of int (2147483647) as they are only kept in queue for 256 - reservedHandles steps
                    var holder = _eventsReceived[storeAt];
                    // Count keeps rising with each event on this handle until a send with the same
                    // handle removes the entry; Data is overwritten, so only the latest event is
                    // kept.
                    holder.Count += 1;
                    holder.Data = eventData;
                }

                //Signal in case we're waiting for this event and its count
                _eventEvent.Set();

                //Call event subscribers
                if (_fiEvent != null && eventData != null)
                {
                    // Subscribers run synchronously while the store lock is held, so other threads
                    // cannot store or poll events until every subscriber returns.
                    _fiEvent(this, headFi, eventData);
                }
            }
        }
        #endregion //Event Handlers

        #region Private Methods
        //*************************************************************************
        //**                         Private methods                             **
        //*************************************************************************

        #region Send and WaitForEvent
        private static IRequestInfo WaitForEvent(EventWaitHandle handle, int timeout)
        {
            var requestInfo = new RequestInfo(RequestStatus.Ok);
            // Reset clears any earlier signal, so only a Set made during this wait ends it before
            // the timeout.
            handle.Reset();
            if (!handle.WaitOne(timeout, false))
            {
                requestInfo = new RequestInfo(RequestStatus.ErrorProtocol, new GenericError(2, "Waiting for event timed out!"));
            }
            return requestInfo;
        }

        /// <summary>
        /// Shared path for both public SendRequest overloads; responseData stays null when the
        /// handle is refused or the client throws.
        /// </summary>
        private IRequestInfo SendRequest(byte handleId, IRequestData requestData, out IResponseData responseData)
        {
            responseData = null;
            IRequestInfo requestInfo;
            try
            {
                if (HandleIdIsReserved(handleId))
                {
                    requestInfo = new RequestInfo(RequestStatus.ErrorRuntime, new GenericError(1, "Trying to send request with a reserved handle!"));
                    return requestInfo;
                }

                //Make sure no old events is in the Eventdatabase
                lock (_eventsReceived)
                {
                    if (_eventsReceived.ContainsKey(handleId))
                    {
                        _eventsReceived.Remove(handleId);
                    }
                }

                // Passes this handler's device address so the client sends the request to this
                // device.
                requestInfo = _xnpClient.SendRequest(requestData, handleId, Address, out responseData);

            }
            catch (Exception exception)
            {
                requestInfo = new RequestInfo(RequestStatus.ErrorProtocol,
                                              new GenericError(1, exception.Message));
            }
            return requestInfo;
        }
        #endregion //Send and WaitForEvent

        #region Handles id:s
        ///<summary>Method to make sure that the fourth byte in the fi header is unique to this handler so that events can be output without race conditions</summary>
        private void ReserveHandleId(byte handleId)
        {
            // A failed reservation surfaces as an exception, which WaitForEvent lets propagate to
            // its caller.
            lock (_handleId)
            {
                if (!_handleId.ReserveHandleId(handleId))
                {
                    throw new Exception("Failed to reserve handle id");
                }
            }
        }

        ///<summary>When an event has passed and is handled, the handle id should be freed so that it can be used again later</summary>
        private void FreeHandleId(byte handleId)
        {
            lock (_handleId)
            {
                if (!_handleId.FreeHandleId(handleId))
                {
                    throw new Exception("Failed to free handle id");
                }
            }
        }

        private bool HandleIdIsReserved(byte handleId)
        {
            bool reserved;
            lock (_handleId)
            {
                reserved = _handleId.HandleIdIsReserved(handleId);
            }
            return reserved;
        }
        #endregion //Handles id:s
        #endregion // Private Methods

        #region Public Events
        //*************************************************************************
        //**                     Public Events                                   **
        //*************************************************************************
        public event XnpFiEventHandler FiEvent
        {
            // Synchronized locks on the handler instance, so concurrent subscribe and unsubscribe
            // calls do not lose a delegate from _fiEvent.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _fiEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _fiEvent -= value; }
        }
        #endregion // Public Events

        #region Nested Types
        //*************************************************************************
        //**                           Nested Types                              **
        //*************************************************************************

        //----------------------- HandleId Nested Type -------------------------*/
        internal class HandleId
        {
            /// <summary>
            /// With a limit of 1, only one handle can be reserved at a time per handler; a second
            /// ReserveHandleId throws even when it names the byte already reserved.
            /// </summary>
            private const int MaxNumReservedHandles = 1;
            private readonly List<byte> _reservedHandles = new List<byte>();
            /// <summary>
            /// The last handle given out; it starts at 0, so the first GetNext returns 1.
            /// </summary>
            private byte _id;

            public byte GetNext()
            {
                byte nextId;
                var reservedHandles = _reservedHandles;
                do
                {
                    // The byte cast wraps 255 to 0, and reserved values are skipped: with _id at
                    // 255 and 0 reserved, the next handle is 1. The loop ends because at most one
                    // value can be reserved.
                    _id = nextId = (byte)(_id + 1);
                } while (reservedHandles.Contains(nextId));
                return _id;
            }

            public bool ReserveHandleId(byte handleId)
            {
                if (_reservedHandles.Count >= MaxNumReservedHandles)
                {
                    throw new Exception(string.Format("Trying to reserve more handle id:s than the allowed {0}", MaxNumReservedHandles));
                }

                if (!_reservedHandles.Contains(handleId))
                {
                    _reservedHandles.Add(handleId);
                }

                // After the add, the handle is in the list, so this returns true; failure is
                // reported only through the exception above.
                return _reservedHandles.Contains(handleId);
            }

            public bool FreeHandleId(byte handleId)
            {
                // Removes every copy of the byte and returns true once none remains, which is also
                // the result when the handle was never reserved.
                while (_reservedHandles.Contains(handleId))
                {
                    _reservedHandles.Remove(handleId);
                }

                return (!_reservedHandles.Contains(handleId));
            }

            public bool HandleIdIsReserved(byte handleId)
            {
                return _reservedHandles.Contains(handleId);
            }
        }

        //----------------------- EventHolder Nested Type -------------------------*/
        internal class EventHolder
        {
            /// <summary>
            /// The number of events received on Handle since the entry was created.
            /// </summary>
            public int Count { get; set; }
            public IEventData Data { get; set; }
            public byte Handle { get; set; }
        }
        #endregion

    }
}
