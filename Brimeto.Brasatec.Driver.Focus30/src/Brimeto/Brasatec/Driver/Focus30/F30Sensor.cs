/*
 * Maps the connection settings chosen for a FOCUS 30 total station onto a TSConnectionInfo and
 * hands it to the wrapper to load the device. The sensor lists six connection types and one
 * disconnect mode, and declares no extra parameter types for any of them. LoadDevice runs the base
 * load first, then reads an optional serial number and the settings for the chosen type. Where the
 * caller passed no settings, it falls back to defaults from CreateConnectionParameter, and finally
 * calls Wrapper.LoadDevice.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.Driver.ServerBase;
using Brimeto.Brasatec.Driver.ServerBase.Features.Vision;
using Brimeto.Brasatec.Driver.ServerBase.Server.TotalStation;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Connection;


namespace Brimeto.Brasatec.Driver.Focus30
{
	internal class F30Sensor : TSServerSensorBase
	{
        #region Lifecycle ...
        
		public F30Sensor( F30Driver driver )
			: base( driver, new DefaultImageListener() )
		{
		}

        #endregion Lifecycle ...

        #region Protected Methods ...

        /// <summary>
        /// The same six types are the only ones LoadDevice accepts, so a type added here also needs
        /// a branch there.
        /// </summary>
        protected override IEnumerable<ConnectionType> ListSupportedConnectionTypesInternal()
        {
            var list = new List<ConnectionType>();
            list.Add( ConnectionType.Local );
            list.Add( ConnectionType.Serial );
            list.Add( ConnectionType.Bluetooth );
            list.Add( ConnectionType.Bluetooth2 );
            list.Add( ConnectionType.Radio );
            list.Add( ConnectionType.BluetoothRadio );
            return list;
        }

        protected override IEnumerable<DisconnectMode> ListSupportedDisconnectModesInternal()
        {
            yield return DisconnectMode.RestorePreviousSettings;
        }

        protected override IEnumerable<ConnectionParameterType> ListSupportedConnectionParameterTypesInternal( ConnectionType connectionType )
        {
            // Rejects any type outside the six listed above; because this method is an iterator,
            // the exception is thrown only when the caller starts enumerating, not at the call
            // itself.
            if ( ( connectionType != ConnectionType.Local ) &&
                ( connectionType != ConnectionType.Radio ) &&
                ( connectionType != ConnectionType.BluetoothRadio ) &&
                ( connectionType != ConnectionType.Serial ) &&
                ( connectionType != ConnectionType.Bluetooth ) &&
                ( connectionType != ConnectionType.Bluetooth2 ) )
            {
                throw new ArgumentException();
            }
            // Every supported type yields an empty sequence, since none of them exposes extra
            // parameter types.
            yield break;
        }
        
		protected override void LoadDevice( ConnectionSettings connectionParameter )
		{			
			// The base load runs before any settings are read, so it has already run when an
			// unsupported connection type throws further down.
			base.LoadDevice( connectionParameter );
            
            var connectionType = connectionParameter.ConnectionType;
            // Without a serial number parameter, an empty string is passed on to whichever
            // TSConnectionInfo factory is chosen.
            string sn = string.Empty;
            ConnectionParameterSerialNumber snParameter = connectionParameter.GetParameter<ConnectionParameterSerialNumber>();
            if( snParameter != null )
                sn = snParameter.SerialNumber;

            TSConnectionInfo info;

            if( connectionType == ConnectionType.Serial )
            {
				// When the caller supplied no serial settings, a default parameter object is
				// created so that Port can still be read.
				var serialSettings = connectionParameter.GetParameter<IConnectionParameterSerialSettings>() ?? ( IConnectionParameterSerialSettings )CreateConnectionParameter( ConnectionParameterType.Serial );
                // Convert.ToByte throws if the port does not fit in a byte, for example port 300,
                // before any device is loaded.
                byte port = Convert.ToByte( serialSettings.Port );
                info = TSConnectionInfo.CreateBrimetoFOCUS30RS232Driver( port, sn );
            }
			else if( connectionType == ConnectionType.Bluetooth )
			{
				var bluetoothParameter = connectionParameter.GetParameter<IConnectionParameterBluetoothSettings>() ?? ( IConnectionParameterBluetoothSettings )CreateConnectionParameter( ConnectionParameterType.Bluetooth );
                byte port = Convert.ToByte( bluetoothParameter.Port );
                // Bluetooth with a port number goes through the same RS232 factory as Serial.
                info = TSConnectionInfo.CreateBrimetoFOCUS30RS232Driver( port, sn );
            }
			else if( connectionType == ConnectionType.Bluetooth2 )
			{
				var bluetoothParameter = connectionParameter.GetParameter<IConnectionParameterBluetoothSocketSettings>() ?? ( IConnectionParameterBluetoothSocketSettings )CreateConnectionParameter( ConnectionParameterType.Bluetooth2 );
                // An Address parameter opens a Bluetooth socket connection; any other type is cast
                // to the COM port form, and that cast throws InvalidCastException if the object
                // does not implement it.
                if( bluetoothParameter.BluetoothParameter.Type == BluetoothParameterType.Address )
                {
                    var bluetoothAddressParameter = ( IBluetoothParameterAddress )bluetoothParameter.BluetoothParameter;
                    string address = bluetoothAddressParameter.Address;
                    info = TSConnectionInfo.CreateBrimetoFOCUS30BluetoothSocketDriver( address, sn );
                }
                else
                {
                    var bluetoothComParameter = ( IBluetoothParameterComPort )bluetoothParameter.BluetoothParameter;
                    byte port = Convert.ToByte( bluetoothComParameter.Port );
                    info = TSConnectionInfo.CreateBrimetoFOCUS30RS232Driver( port, sn );
                }
            }
			else if( connectionType == ConnectionType.Local )
			{
                // Local needs no port or address; only the serial number reaches the USB factory.
                info = TSConnectionInfo.CreateBrimetoFOCUS30USBDriver( sn );
            }
            else if( connectionType == ConnectionType.Radio )
			{
				var radioSettings = connectionParameter.GetParameter<IConnectionParameterRadioSettings>() ?? ( IConnectionParameterRadioSettings )CreateConnectionParameter( ConnectionParameterType.Radio );
                // The settings object must report the plain Radio type, otherwise an
                // ArgumentException names the type it found.
                if( radioSettings.Type != ConnectionParameterType.Radio )
                    throw new ArgumentException( string.Format( "Expected Type of IConnectionParameterRadioSettings to be RadioSingleSettings but was {0}", radioSettings.Type ) );

                // Port, channel and network id must each fit in a byte, or Convert.ToByte throws.
                byte port = Convert.ToByte( radioSettings.Port );
                byte channel = Convert.ToByte( radioSettings.Channel );
                byte networkId = Convert.ToByte( radioSettings.NetworkId );
                info = TSConnectionInfo.CreateBrimetoFOCUS30RadioDriver( port, channel, networkId, sn );
            }
            else if( connectionType == ConnectionType.BluetoothRadio )
			{
				var radioSettings = connectionParameter.GetParameter<IConnectionParameterBluetoothRadioSettings>() ?? ( IConnectionParameterBluetoothRadioSettings )CreateConnectionParameter( ConnectionParameterType.BluetoothRadio );
                // Same check as for Radio, but the settings must report BluetoothRadio.
                if( radioSettings.Type != ConnectionParameterType.BluetoothRadio )
                    throw new ArgumentException( string.Format( "Expected Type of IConnectionParameterRadioSettings to be BluetoothRadioSettings but was {0}", radioSettings.Type ) );

                byte channel = Convert.ToByte( radioSettings.Channel );
                byte networkId = Convert.ToByte( radioSettings.NetworkId );

                // The BluetoothRadio factory takes port and address as alternatives: one is set
                // and the other passed as null.
                if( radioSettings.BluetoothParameter.Type == BluetoothParameterType.Address )
                {
                    var bluetoothAddressParameter = ( IBluetoothParameterAddress )radioSettings.BluetoothParameter;
                    string address = bluetoothAddressParameter.Address;
                    info = TSConnectionInfo.CreateBrimetoFOCUS30BluetoothRadioDriver( null, address, channel, networkId, sn );
                }
                else
                {
                    var bluetoothComParameter = ( IBluetoothParameterComPort )radioSettings.BluetoothParameter;
                    byte port = Convert.ToByte( bluetoothComParameter.Port );
                    info = TSConnectionInfo.CreateBrimetoFOCUS30BluetoothRadioDriver( port, null, channel, networkId, sn );
                }
			}
            else
			{
                // Reached for any value outside the six handled branches, such as an unknown enum
                // value.
                throw new ArgumentException( string.Format( "Unsupported connection type '{0}'", connectionType ) );
            }

			// Reached only with a built TSConnectionInfo, because every failing branch above
			// throws before this call.
			Wrapper.LoadDevice( info );
		}

        #endregion Protected Methods ...
    }
}
