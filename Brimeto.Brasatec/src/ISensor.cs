/*
 * Sensor contract combining capability lookup and disposal with connection control. A caller
 * queries the supported connection types, disconnect modes and parameter types, creates parameter
 * objects, packs them into ConnectionSettings and passes that to Connect or BeginConnect.
 * Connection state changes and errors arrive as events.
 */
namespace Brimeto.Brasatec;

using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Connection;

public interface ISensor : IBrasatecInterfaceProvider, IDisposable
{
    event EventHandler<ConnectionStateChangedEventArgs> ConnectionStateChanged;

    event EventHandler<SensorErrorEventArgs> ErrorOccurred;

    ConnectionSettings ConnectionSettings { get; }

    ConnectionState ConnectionState { get; }

    IEnumerable<ConnectionType> ListSupportedConnectionTypes();

    bool IsSupported(ConnectionType connectionType);

    IEnumerable<DisconnectMode> ListSupportedDisconnectModes();

    bool IsSupported(DisconnectMode disconnectMode);

    IEnumerable<ConnectionParameterType> ListSupportedConnectionParameterTypes(ConnectionType connectionType);

    bool IsSupported(ConnectionType connectionType, ConnectionParameterType connectionParameterType);

    /// <summary>
    /// The result is typed as the base interface, so a caller casts it to the specific parameter
    /// interface before setting values.
    /// </summary>
    IConnectionParameter CreateConnectionParameter(ConnectionParameterType connectionParameterType);

    void Connect(ConnectionSettings connectionSettings);

    /// <summary>
    /// Begin and End methods follow the IAsyncResult pattern: the result of a Begin call is passed
    /// to the matching End call.
    /// </summary>
    IAsyncResult BeginConnect(ConnectionSettings connectionSettings, AsyncCallback callback, object state);

    IAsyncResult BeginConnect(ConnectionSettings connectionSettings, AsyncCallback callback);

    void EndConnect(IAsyncResult asyncResult);

    void CancelConnect();

    IAsyncResult BeginCancelConnect(AsyncCallback callback, object state);

    IAsyncResult BeginCancelConnect(AsyncCallback callback);

    void EndCancelConnect(IAsyncResult asyncResult);

    void Disconnect();

    /// <summary>
    /// IsSupported(DisconnectMode) tells which modes this overload can be given.
    /// </summary>
    void Disconnect(DisconnectMode disconnectMode);

    IAsyncResult BeginDisconnect(AsyncCallback callback, object state);

    IAsyncResult BeginDisconnect(AsyncCallback callback);

    IAsyncResult BeginDisconnect(DisconnectMode disconnectMode, AsyncCallback callback, object state);

    IAsyncResult BeginDisconnect(DisconnectMode disconnectMode, AsyncCallback callback);

    void EndDisconnect(IAsyncResult asyncResult);
}
