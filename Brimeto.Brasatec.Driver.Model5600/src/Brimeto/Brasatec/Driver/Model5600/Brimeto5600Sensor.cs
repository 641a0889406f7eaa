/*
 * Connects a total-station sensor over a serial or radio link by turning generic connection
 * settings into a connection object for the underlying wrapper. LoadDevice runs the base load
 * first. It then reads the parameter set that matches the connection type, and creates a default
 * set when the settings carry none. Port, channel and network id are converted to bytes before the
 * connection object is built and handed to Wrapper.LoadDevice. CarpoException failures are
 * remapped, and other exceptions pass through unchanged. The list methods report serial and radio
 * links, one parameter type for each, and one disconnect mode.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Driver.ServerBase;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.Driver.ServerBase.Server;
using Brimeto.Brasatec.Driver.ServerBase.Server.TotalStation;
using Brimeto.Brasatec.Driver.ServerBase.Features.Vision;
using Brimeto.Brasatec.Connection;

namespace Brimeto.Brasatec.Driver.Model5600
{
    /// <summary>
    /// Sensor for the 5600 instruments. Provides comms and also act as a factory for the services provide.
    /// </summary>
    internal class Brimeto5600Sensor : TSServerSensorBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Brimeto5600Sensor"/> class.
        /// </summary>
        /// <param name="driver">Parent driver reference.</param>
        public Brimeto5600Sensor(DriverBase driver)
            : base(driver, new DefaultImageListener())
        {

        }

        /// <inheritdoc />
        protected override void LoadDevice(ConnectionSettings connectionParameter)
        {
            //no checking is done on the validity of the connection parameters.
            base.LoadDevice(connectionParameter);

            ConnectionType connectionType = connectionParameter.ConnectionType;

            try
            {
                IConnectionInfo connObj;

                switch (connectionType)
                {
                    case ConnectionType.Serial:
                        // If the settings hold no serial parameter, a default one from
                        // CreateConnectionParameter is used, so the port then comes from its
                        // defaults.
                        IConnectionParameterSerialSettings serialParameter = connectionParameter.GetParameter<IConnectionParameterSerialSettings>() ?? (IConnectionParameterSerialSettings)CreateConnectionParameter(ConnectionParameterType.Serial);
                        // A port value outside 0 to 255 makes Convert.ToByte throw. That exception
                        // is not a CarpoException, so the catch below does not remap it.
                        byte serialPortIndex = Convert.ToByte(serialParameter.Port);

                        // A serial link passes zero for both channel and network id.
                        connObj = TSConnectionInfo.CreateBrimeto5600Driver(serialPortIndex, 0, 0);
                        break;
                    case ConnectionType.Radio:
                        IConnectionParameterRadioSettings radioParameter = connectionParameter.GetParameter<IConnectionParameterRadioSettings>() ?? (IConnectionParameterRadioSettings)CreateConnectionParameter(ConnectionParameterType.Radio);
                        // Port, channel and network id must each fit in a byte (0 to 255), or the
                        // conversion throws before any connection is attempted.
                        byte radioPortIndex = Convert.ToByte(radioParameter.Port);
                        byte radioChannel = Convert.ToByte(radioParameter.Channel);
                        byte networkId = Convert.ToByte(radioParameter.NetworkId);

                        connObj = TSConnectionInfo.CreateBrimeto5600Driver(radioPortIndex, radioChannel, networkId);
                        break;
                    default:
                        // This InvalidOperationException is not caught by the CarpoException
                        // handler, so callers receive it as it is.
                        throw new InvalidOperationException("Unknown connection type found.");
                }
                // The wrapper is loaded only after a connection object has been built for a
                // supported type.
                Wrapper.LoadDevice(connObj);
            }
            catch (CarpoException e)
            {
                // Only CarpoException is mapped here; every other exception propagates untouched.
                throw CarpoExceptionMapper.MapException(e);
            }
        }

        /// <inheritdoc />
        protected override IEnumerable<ConnectionType> ListSupportedConnectionTypesInternal()
        {
            yield return ConnectionType.Serial;
            yield return ConnectionType.Radio;
        }

        /// <inheritdoc />
        protected override IEnumerable<DisconnectMode> ListSupportedDisconnectModesInternal()
        {
            yield return DisconnectMode.Normal;
        }

        /// <inheritdoc />
        protected override IEnumerable<ConnectionParameterType> ListSupportedConnectionParameterTypesInternal(ConnectionType connectionType)
        {
            // This is an iterator, so the exception for an unsupported type is raised only when
            // the result is first enumerated, not when the method is called.
            switch (connectionType)
            {
                case ConnectionType.Serial:
                    yield return ConnectionParameterType.Serial;
                    break;
                case ConnectionType.Radio:
                    yield return ConnectionParameterType.Radio;
                    break;
                default:
                    throw new ArgumentException("Unsupported connection type.", "connectionType");
            }
        }
    }
}
