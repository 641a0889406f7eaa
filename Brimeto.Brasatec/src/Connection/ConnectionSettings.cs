/*
 * Pairs a connection type with an ordered list of parameter objects that only the constructor
 * fills. A caller builds the settings once with all parameters and then reads them back by
 * interface through GetParameter.
 */
namespace Brimeto.Brasatec.Connection;

using System;
using System.Collections.Generic;

public class ConnectionSettings
{
    public ConnectionSettings(ConnectionType connectionType)
    {
        this.connectionType = connectionType;
    }

    public ConnectionSettings(ConnectionType connectionType, IEnumerable<IConnectionParameter> items) : this(connectionType)
    {
        if (items == null)
        {
            // A null sequence is rejected, but null entries inside it are added as they are.
            throw new ArgumentNullException("Items");
        }

        foreach (IConnectionParameter item in items)
        {
            connectionParameters.Add(item);
        }
    }

    public ConnectionType ConnectionType
    {
        get
        {
            return connectionType;
        }
    }

    /// <summary>
    /// Returns the first match in insertion order, so with duplicates the earlier one wins; null
    /// entries never match, and with no match the result is default(T), which is null for an
    /// interface type.
    /// </summary>
    public T GetParameter<T>() where T : IConnectionParameter
    {
        foreach (IConnectionParameter connectionParameter in connectionParameters)
        {
            if (connectionParameter is T)
            {
                return (T)connectionParameter;
            }
        }

        return default(T);
    }

    public IEnumerable<IConnectionParameter> ConnectionParameters
    {
        get
        {
            return connectionParameters;
        }
    }

    readonly ConnectionType connectionType;

    readonly List<IConnectionParameter> connectionParameters = new List<IConnectionParameter>();
}
