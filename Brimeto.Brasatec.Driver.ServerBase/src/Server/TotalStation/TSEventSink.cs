/*
 * Receives total-station events through a COM connection point and re-raises each one as a .NET
 * event. Register casts the station to IConnectionPointContainer, finds the connection point for
 * _ITotalStationEvents, advises this object on it and keeps the returned cookie. Unregister uses
 * that point and cookie to unadvise, so it has to follow a successful Register. Each interface
 * member hands its data to a private raiser, which invokes the matching event only when something
 * is subscribed.
 */
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices.Expando;
using EvreMex;

namespace Brimeto.Brasatec.Driver.ServerBase.Server.TotalStation
{
    /// <summary>
    /// TSEventSink manages the connection of 2D Engine events. 2D Engine fires
    /// events to TSEventSink, which forwards the events to an interested
    /// TSCallback entity.
    /// </summary>
    internal class TSEventSink
        : _ITotalStationEvents
    {
        private IConnectionPointContainer _eventSinkConnectionPointContainer;
        private IConnectionPoint _eventSinkConnectionPoint;
        /// <summary>
        /// Cookie returned by Advise; it identifies this sink's subscription so that Unadvise
        /// removes exactly that one, and it is reset to 0 after unregistering.
        /// </summary>
        private int _eventSinkCookie = 0;

        #region Events

        public event _ITotalStationEvents_RS232PortUpdateEventHandler RS232PortUpdate;
        public event _ITotalStationEvents_ScanUpdateEventHandler ScanUpdate;
        public event _ITotalStationEvents_UpdateEventHandler Update;
        public event _ITotalStationEvents_VideoUpdateEventHandler VideoUpdate;
        public event _ITotalStationEvents_ImageCompletedEventHandler ImageUpdate;
        public event _ITotalStationEvents_SearchUpdateEventHandler SearchUpdate;
        public event _ITotalStationEvents_TSConnectionUpdateEventHandler TSConnectionUpdate;
        public event _ITotalStationEvents_TSUserActionUpdateEventHandler TSUserAction;

        #endregion

        /// <summary>
        /// Registers an 2D Engine TotalStation object. The TSEventSink object
        /// will receive events from 2D Engine.
        /// </summary>
        /// <param name="totalStation">
        /// The 2D Engine TotalStation, which shall be registered.
        /// </param>
        public void Register(ITotalStation totalStation)
        {
            // The interface id of the events interface is the key the container uses to pick which
            // connection point to return.
            var iid = GuidHelper.GetGuid(typeof(_ITotalStationEvents));

            // Registering the connection point handling
            _eventSinkConnectionPointContainer = (IConnectionPointContainer)totalStation;
            // The point found here is then advised with this object, after which the station
            // delivers its events through the _ITotalStationEvents members below.
            _eventSinkConnectionPointContainer.FindConnectionPoint(ref iid, out _eventSinkConnectionPoint);

            // Connecting to the 2D Engine provided events
            _eventSinkConnectionPoint.Advise(this, out _eventSinkCookie);
        }

        /// <summary>
        /// This method unregisters an 2D Engine TotalStation object.
        /// </summary>
        public void Unregister()
        {
            // Register must have run first, since both the connection point and the cookie come
            // from it.
            _eventSinkConnectionPoint.Unadvise(_eventSinkCookie);
            _eventSinkCookie = 0;
            // Dropping both references after unadvising leaves the sink holding no COM objects and
            // ready for another Register.
            _eventSinkConnectionPoint = null;
            _eventSinkConnectionPointContainer = null;
        }

        #region _ITotalStationEvents Members

        /// <summary>
        /// Each explicit interface member only delegates to its raiser, so these methods are
        /// reachable only through the interface while subscribers use the public events.
        /// </summary>
        void _ITotalStationEvents.Update(ref TotalStationUpdate Data)
        {
            OnUpdate(ref Data);
        }

        void _ITotalStationEvents.RS232PortUpdate(ref TotalStationRS232Data Data)
        {
            OnRs232PortUpdate(ref Data);
        }

        void _ITotalStationEvents.VideoUpdate(ref VideoFrameUpdate Data)
        {
            OnVideoUpdate(ref Data);
        }

        void _ITotalStationEvents.ImageCompleted(ref ImageUpdate Data)
        {
            OnImageUpdate(ref Data);
        }

        void _ITotalStationEvents.ScanUpdate(ref ScanningUpdate Data)
        {
            OnScanUpdate(ref Data);
        }

        void _ITotalStationEvents.SearchUpdate(ref TotalStationSearchUpdate Data)
        {
            OnSearchUpdate(ref Data);
        }

        /// <summary>
        /// This method fires an event to the EvreMex:_ITotalStationEvents_TSConnectionUpdateEvent interface.
        /// </summary>
        void _ITotalStationEvents.TSConnectionUpdate(COMError state)
        {
            OnTsConnectionUpdate(state);
        }

        /// <summary>
        /// This member is implemented publicly rather than explicitly, so it can also be called
        /// directly on the sink.
        /// </summary>
        public void TSUserActionUpdate(ref TotalStationUserUpdate Data)
        {
            OnTsUserAction(ref Data);
        }

        #endregion

        #region Event raiser methods

        private void OnRs232PortUpdate(ref TotalStationRS232Data data)
        {
            // Copying the event to a local before the null check means a subscriber removed on
            // another thread between check and call cannot make the invocation hit null.
            var handler = RS232PortUpdate;
            if (handler != null)
            {
                // The struct is passed on by reference exactly as it was received from the
                // interface member.
                handler(ref data);
            }
        }
        
        private void  OnScanUpdate(ref ScanningUpdate data)
        {
            var handler = ScanUpdate;
            if (handler != null)
            {
                handler(ref data);
            }
        }

        private void OnUpdate(ref TotalStationUpdate data)
        {
            var handler = Update;
            if (handler != null)
            {
                handler(ref data);
            }
        }

        private void OnVideoUpdate(ref VideoFrameUpdate data)
        {
            var handler = VideoUpdate;
            if (handler != null)
            {
                handler(ref data);
            }
        }

        private void  OnImageUpdate(ref ImageUpdate data)
        {
            var handler = ImageUpdate;
            if (handler != null)
            {
                handler(ref data);
            }
        }

        private void OnSearchUpdate(ref TotalStationSearchUpdate data)
        {
            var handler = SearchUpdate;
            if (handler != null)
            {
                handler(ref data);
            }
        }

        private void  OnTsConnectionUpdate(COMError state)
        {
            var handler = TSConnectionUpdate;
            if (handler != null)
            {
                // The connection state arrives as a COMError value and is forwarded unchanged.
                handler(state);
            }
        }

        private void OnTsUserAction(ref TotalStationUserUpdate tsActionUpdate)
        {
            if (TSUserAction != null)
            {
                TSUserAction(ref tsActionUpdate);
            }
        }

        #endregion
    }
}
