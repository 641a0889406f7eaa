/*
 * Exposes the sensor's wifi as one access-point configuration with channel, SSID and encryption
 * settings, all read and written through GetWifiParameter and SetWifiParameter on _sensor.Wrapper.
 * Any CarpoException from the wrapper is converted by CarpoExceptionMapper before it leaves the
 * class. SetWifiSettings reads the current device values first, so a parameter missing from the
 * settings is written back unchanged. GetWifiSettings and SetWifiSettings call ThrowSensorErrors
 * before using the wrapper; CreateWifiParameter does not.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.DriverCommon.Interfaces.WifiConfiguration;
using Brimeto.Brasatec.Driver.ServerBase.Server;
using Brimeto.Brasatec.Interfaces.WifiConfiguration;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation
{
    internal class BrasatecWifiConfiguration : BrasatecWifiConfigurationBase
    {
        readonly TSServerSensorBase _sensor;
        /// <summary>
        /// Channel0 through Channel11 are offered; CreateWifiParameter and GetWifiSettings both use
        /// this array as the list of choices.
        /// </summary>
        private readonly Channel[] _channels = { Channel.Channel0, Channel.Channel1, Channel.Channel2, Channel.Channel3, Channel.Channel4, Channel.Channel5, Channel.Channel6, Channel.Channel7, Channel.Channel8, Channel.Channel9, Channel.Channel10, Channel.Channel11 };
        private readonly EncryptionType[] _encryptions = { EncryptionType.None, EncryptionType.WPA2 };

        public BrasatecWifiConfiguration(TSServerSensorBase sensor)
        {
            _sensor = sensor;
        }

        /// <summary>
        /// Only access-point mode is reported.
        /// </summary>
        public override IEnumerable<WifiMode> ListSupportedWifiModes()
        {
            yield return WifiMode.AccessPoint;
        }

        /// <summary>
        /// This is a lazy iterator, so an unsupported mode throws ArgumentException only when
        /// enumeration starts, not at the call.
        /// </summary>
        public override IEnumerable<WifiParameterType> ListSupportedWifiParameterTypes(WifiMode mode)
        {
            switch (mode)
            {
                case WifiMode.AccessPoint:
                    yield return WifiParameterType.Channel;
                    yield return WifiParameterType.SSID;
                    yield return WifiParameterType.Encryption;
                    break;
                default:
                    throw new ArgumentException("Unsupported WifiMode");
            }
        }

        /// <summary>
        /// The device is queried on every call, although only one parameter is built from the
        /// result.
        /// </summary>
        public override IWifiParameter CreateWifiParameter(WifiParameterType parameterType)
        {
            uint iChannel;
            string sSid;
            bool bEncryption;
            string sKey;
            try
            {
                _sensor.Wrapper.GetWifiParameter(out iChannel, out sSid, out bEncryption, out sKey);               
            }
            catch (CarpoException ex)
            {
                throw CarpoExceptionMapper.MapException(ex);
            }

            if (parameterType == WifiParameterType.Channel)
            {
                // The selected channel is Channel0 whatever channel was read above.
                return new WifiParameterChannel(_channels, Channel.Channel0);
            }
            if (parameterType == WifiParameterType.SSID)
            {
                return new WifiParameterSSID(sSid);
            }
            if (parameterType == WifiParameterType.Encryption)
            {
                // A true encryption flag from the wrapper maps to EncryptionType.None and false
                // maps to WPA2; GetWifiSettings uses the same mapping.
                return new WifiParameterEncryption(_encryptions, bEncryption ? EncryptionType.None : EncryptionType.WPA2, sKey);
            }
            throw new ArgumentException("Unsupported ParameterType");
        }

        public override void SetWifiSettings(WifiSettings settings)
        {
            if (settings == null)
                throw new ArgumentNullException("settings");

            // Any pending sensor error is raised before the device is queried or changed.
            _sensor.ThrowSensorErrors();

            uint iChannel;
            string sSid;
            bool bEncryption;
            string sKey;
            try
            {
                _sensor.Wrapper.GetWifiParameter(out iChannel, out sSid, out bEncryption, out sKey);               
            }
            catch (CarpoException ex)
            {
                throw CarpoExceptionMapper.MapException(ex);
            }

            // Only the first parameter of each type counts; later duplicates are ignored, and a
            // missing type gives null.
            IWifiParameterChannel wifiParameterChannel = settings.Parameters.OfType<IWifiParameterChannel>().FirstOrDefault();
            IWifiParameterSSID wifiParameterSSID = settings.Parameters.OfType<IWifiParameterSSID>().FirstOrDefault();
            IWifiParameterEncryption wifiParameterEncryption = settings.Parameters.OfType<IWifiParameterEncryption>().FirstOrDefault();

            if (wifiParameterChannel != null)
            {
                // The enum's numeric value is sent as the device channel, the inverse of the cast
                // in GetWifiSettings.
                iChannel = (uint)wifiParameterChannel.Channel;
            }
            if (wifiParameterSSID != null)
            {
                sSid = wifiParameterSSID.SSID;
            }
            if (wifiParameterEncryption != null)
            {
                // Choosing no encryption sends an empty key; any other type sends the supplied
                // key.
                sKey = wifiParameterEncryption.Encryption == EncryptionType.None ? string.Empty : wifiParameterEncryption.Key;
            }

            try
            {
                // All three values are written in one call, with the last argument always false.
                _sensor.Wrapper.SetWifiParameter(iChannel, sSid, sKey, false);
            }
            catch (CarpoException ex)
            {
                throw CarpoExceptionMapper.MapException(ex);
            }
        }

        public override WifiSettings GetWifiSettings()
        {
            _sensor.ThrowSensorErrors();

            uint iChannel;
            string sSid;
            bool bEncryption;
            string sKey;
            try
            {
                _sensor.Wrapper.GetWifiParameter(out iChannel, out sSid, out bEncryption, out sKey);               
            }
            catch (CarpoException ex)
            {
                throw CarpoExceptionMapper.MapException(ex);
            }
            // The raw device number is cast straight to Channel with no check against _channels.
            WifiParameterChannel wifiParameterChannel = new WifiParameterChannel(_channels, (Channel) iChannel);
            WifiParameterSSID wifiParameterSSID = new WifiParameterSSID(sSid);
            WifiParameterEncryption wifiParameterEncryption = new WifiParameterEncryption(_encryptions,
                                                                                          bEncryption ? EncryptionType.None : EncryptionType.WPA2,
                                                                                          sKey);
            // The parameters are always returned in the order channel, SSID, encryption, under
            // access-point mode.
            return new WifiSettings(WifiMode.AccessPoint, new IWifiParameter[] { wifiParameterChannel, wifiParameterSSID, wifiParameterEncryption });
        }
    }
}
