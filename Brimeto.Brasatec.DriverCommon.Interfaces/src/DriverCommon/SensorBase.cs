using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Connection;

namespace Brimeto.Brasatec.DriverCommon
{
    /// <summary>
    /// Base of all sensors. It keeps the connection state and raises ConnectionStateChanged on each
    /// change, answers IsSupported and IsLicensed from the List methods, and runs the Begin/End
    /// pairs through AsyncHelper. Connecting, disconnecting and the features are left to the
    /// derived sensor.
    /// </summary>
    public abstract class SensorBase : ISensor
    {
        private ConnectionState _connectionState = ConnectionState.Disconnected;

        public event EventHandler<ConnectionStateChangedEventArgs> ConnectionStateChanged;

        public event EventHandler<SensorErrorEventArgs> ErrorOccurred;

        public ConnectionSettings ConnectionSettings { get; protected set; }

        /// <summary>
        /// Setting a new value raises ConnectionStateChanged; setting the current value again raises
        /// nothing. On entering Connected, OnConnected runs before the event is raised.
        /// </summary>
        public ConnectionState ConnectionState
        {
            get { return _connectionState; }
            protected set
            {
                if (_connectionState == value)
                {
                    return;
                }

                _connectionState = value;

                if (value == ConnectionState.Connected)
                {
                    OnConnected();
                }

                RaiseEvent(ConnectionStateChanged, new ConnectionStateChangedEventArgs(this, value));
            }
        }

        #region Connection

        public abstract IEnumerable<ConnectionType> ListSupportedConnectionTypes();

        public bool IsSupported(ConnectionType connectionType)
        {
            return ListSupportedConnectionTypes().Contains(connectionType);
        }

        public abstract IEnumerable<DisconnectMode> ListSupportedDisconnectModes();

        public bool IsSupported(DisconnectMode disconnectMode)
        {
            return ListSupportedDisconnectModes().Contains(disconnectMode);
        }

        public abstract IEnumerable<ConnectionParameterType> ListSupportedConnectionParameterTypes(ConnectionType connectionType);

        /// <summary>
        /// An unsupported connection type gives false rather than the exception
        /// ListSupportedConnectionParameterTypes may throw for it.
        /// </summary>
        public bool IsSupported(ConnectionType connectionType, ConnectionParameterType connectionParameterType)
        {
            return IsSupported(connectionType) && ListSupportedConnectionParameterTypes(connectionType).Contains(connectionParameterType);
        }

        public abstract IConnectionParameter CreateConnectionParameter(ConnectionParameterType connectionParameterType);

        public abstract void Connect(ConnectionSettings connectionSettings);

        public IAsyncResult BeginConnect(ConnectionSettings connectionSettings, AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod<ConnectionSettings>(Connect, connectionSettings, callback, state);
        }

        public IAsyncResult BeginConnect(ConnectionSettings connectionSettings, AsyncCallback callback)
        {
            return BeginConnect(connectionSettings, callback, null);
        }

        public void EndConnect(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        public abstract void CancelConnect();

        public IAsyncResult BeginCancelConnect(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(CancelConnect, callback, state);
        }

        public IAsyncResult BeginCancelConnect(AsyncCallback callback)
        {
            return BeginCancelConnect(callback, null);
        }

        public void EndCancelConnect(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        public abstract void Disconnect();

        public abstract void Disconnect(DisconnectMode disconnectMode);

        public IAsyncResult BeginDisconnect(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(new Action(Disconnect), callback, state);
        }

        public IAsyncResult BeginDisconnect(AsyncCallback callback)
        {
            return BeginDisconnect(callback, null);
        }

        public IAsyncResult BeginDisconnect(DisconnectMode disconnectMode, AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod<DisconnectMode>(Disconnect, disconnectMode, callback, state);
        }

        public IAsyncResult BeginDisconnect(DisconnectMode disconnectMode, AsyncCallback callback)
        {
            return BeginDisconnect(disconnectMode, callback, null);
        }

        public void EndDisconnect(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Runs when the state becomes Connected, before ConnectionStateChanged is raised.
        /// </summary>
        protected virtual void OnConnected()
        {
        }

        #endregion

        #region Interfaces

        public abstract TBrasatecInterface GetInterface<TBrasatecInterface>() where TBrasatecInterface : class, IBrasatecInterface;

        /// <summary>
        /// Returns null when the interface type is not among ListSupportedInterfaceTypes.
        /// </summary>
        public TBrasatecInterface GetInterface<TBrasatecInterface>(InterfaceType<TBrasatecInterface> interfaceType) where TBrasatecInterface : class, IBrasatecInterface
        {
            if (!IsSupported(interfaceType))
            {
                return null;
            }

            return GetInterface<TBrasatecInterface>();
        }

        public abstract IEnumerable<InterfaceType> ListSupportedInterfaceTypes();

        public bool IsSupported(InterfaceType interfaceType)
        {
            return ListSupportedInterfaceTypes().Contains(interfaceType);
        }

        public bool IsSupported<TBrasatecInterface>() where TBrasatecInterface : class, IBrasatecInterface
        {
            return ListSupportedInterfaceTypes().OfType<InterfaceType<TBrasatecInterface>>().Any();
        }

        /// <summary>
        /// The driver's licence already covers the sensor, so every supported interface type
        /// counts as licensed unless a derived sensor says otherwise.
        /// </summary>
        public virtual IEnumerable<InterfaceType> ListLicensedInterfaceTypes()
        {
            return ListSupportedInterfaceTypes();
        }

        public bool IsLicensed(InterfaceType interfaceType)
        {
            return ListLicensedInterfaceTypes().Contains(interfaceType);
        }

        public bool IsLicensed<TBrasatecInterface>() where TBrasatecInterface : class, IBrasatecInterface
        {
            return ListLicensedInterfaceTypes().OfType<InterfaceType<TBrasatecInterface>>().Any();
        }

        #endregion

        #region Errors and disposal

        protected virtual void OnErrorOccurred(SensorErrorEventArgs e)
        {
            RaiseEvent(ErrorOccurred, e);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// An exception thrown by a handler goes to EventHandlerExceptionNotifier instead of back
        /// into the sensor code that changed the state or reported the error.
        /// </summary>
        private void RaiseEvent<TEventArgs>(EventHandler<TEventArgs> handler, TEventArgs e) where TEventArgs : EventArgs
        {
            if (handler == null)
            {
                return;
            }

            try
            {
                handler(this, e);
            }
            catch (Exception ex)
            {
                EventHandlerExceptionNotifier.Instance.OnExceptionOccured(this, ex);
            }
        }

        #endregion
    }
}
