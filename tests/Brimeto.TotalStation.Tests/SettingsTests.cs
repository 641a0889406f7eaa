using System;
using System.Linq;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.RadioConfiguration;
using Brimeto.Brasatec.Interfaces.ServiceInfo;
using Brimeto.Brasatec.Interfaces.StartupConfiguration;
using Brimeto.Brasatec.Interfaces.StatusLight;
using Brimeto.Brasatec.Interfaces.TotalStation.ServiceInfo;
using Brimeto.Brasatec.Interfaces.WifiConfiguration;
using Xunit;

namespace Brimeto.TotalStation.Tests
{
    /// <summary>
    /// Status light, radio, start-up mode, WiFi, service information and communication check of
    /// the S series, each set through the driver and read back from the stand-in.
    /// </summary>
    [Collection("S series")]
    public class SettingsTests
    {
        private readonly SSeriesFixture _ts;

        public SettingsTests(SSeriesFixture ts)
        {
            _ts = ts;
        }

        [Fact]
        public void StatusLightIsSetPerLightAndReadBack()
        {
            var statusLight = _ts.Get<IBrasatecStatusLight>();
            IStatusLightConfiguration back = statusLight.CreateStatusLightConfiguration(StatusLightType.BackLightUnit);
            back.LightState = StatusLightState.Orange;
            back.Brightness = 80;
            statusLight.SetStatusLightConfiguration(back);

            IStatusLightConfiguration guide = statusLight.CreateStatusLightConfiguration(StatusLightType.GuideLight);
            guide.LightState = StatusLightState.PulseRed;
            guide.Brightness = 40;
            Assert.Throws<ArgumentOutOfRangeException>(() => guide.Brightness = 101);
            statusLight.SetStatusLightConfiguration(guide);

            // The device keeps 0..255; percent goes there and back with integer division.
            IStatusLightConfiguration readGuide = statusLight.GetStatusLightConfiguration(StatusLightType.GuideLight);
            Assert.Equal(StatusLightState.PulseRed, readGuide.LightState);
            Assert.Equal(40 * 255 / 100 * 100 / 255, readGuide.Brightness);
            IStatusLightConfiguration readBack = statusLight.GetStatusLightConfiguration(StatusLightType.BackLightUnit);
            Assert.Equal(StatusLightState.Orange, readBack.LightState);
            Assert.Equal(80 * 255 / 100 * 100 / 255, readBack.Brightness);

            Assert.Throws<ArgumentException>(() => statusLight.GetStatusLightConfiguration(StatusLightType.Both));
        }

        [Fact]
        public void RadioChannelAndNetworkAreSetPerModeAndChecked()
        {
            var radio = _ts.Get<IBrasatecRadioConfiguration>();
            var startup = _ts.Get<IBrasatecStartupConfiguration>();
            Assert.Equal(new[] { RadioMode.Floating, RadioMode.Startup }, radio.ListSupportedRadioModes().ToArray());
            try
            {
                startup.SetStartupMode(StartupMode.Survey);
                IRadioConfiguration floating = radio.CreateRadioConfiguration(RadioMode.Floating);
                floating.Channel = 7;
                floating.NetworkId = 42;
                radio.SetRadioConfiguration(floating);

                IRadioConfiguration read = radio.GetRadioConfiguration();
                Assert.Equal(new object[] { RadioMode.Floating, 7, 42, 1, 30 }, new object[] { read.Mode, read.Channel, read.NetworkId, read.ChannelMinimum, read.ChannelMaximum });

                // In the monitoring start-up mode the radio reports its monitoring channel.
                IRadioConfiguration monitoring = radio.CreateRadioConfiguration(RadioMode.Startup);
                monitoring.Channel = 45;
                monitoring.NetworkId = 9;
                radio.SetRadioConfiguration(monitoring);
                startup.SetStartupMode(StartupMode.Monitoring);
                read = radio.GetRadioConfiguration();
                Assert.Equal(new object[] { RadioMode.Startup, 45, 9 }, new object[] { read.Mode, read.Channel, read.NetworkId });

                // A caller's own configuration: negative values are refused by the feature, the
                // upper limits by the device (channel 31 is not a floating channel).
                Assert.Throws<ArgumentException>(() => radio.SetRadioConfiguration(new Radio { Channel = -1, NetworkId = 1 }));
                Assert.Throws<DriverException>(() => radio.SetRadioConfiguration(new Radio { Channel = 31, NetworkId = 1 }));
                Assert.Throws<ArgumentNullException>(() => radio.SetRadioConfiguration(null));
            }
            finally
            {
                startup.SetStartupMode(StartupMode.Survey);
            }
        }

        private sealed class Radio : IRadioConfiguration
        {
            public RadioMode Mode { get { return RadioMode.Floating; } }
            public int ChannelMinimum { get { return 0; } }
            public int ChannelMaximum { get { return 99; } }
            public int NetworkIdMinimum { get { return 0; } }
            public int NetworkIdMaximum { get { return 999; } }
            public int Channel { get; set; }
            public int NetworkId { get; set; }
        }

        [Fact]
        public void StartupModeIsSetAndReadBack()
        {
            var startup = _ts.Get<IBrasatecStartupConfiguration>();
            Assert.Equal(new[] { StartupMode.Survey, StartupMode.Monitoring, StartupMode.AutoSearch }, startup.ListSupportedStartupModes().ToArray());
            try
            {
                startup.SetStartupMode(StartupMode.AutoSearch);
                Assert.Equal(StartupMode.AutoSearch, startup.GetStartupMode());
                Assert.Throws<ArgumentOutOfRangeException>(() => startup.SetStartupMode((StartupMode)99));
            }
            finally
            {
                startup.SetStartupMode(StartupMode.Survey);
            }

            Assert.Equal(StartupMode.Survey, startup.GetStartupMode());
        }

        [Fact]
        public void WifiSsidChannelAndKeyAreSetAndReadBack()
        {
            var wifi = _ts.Get<IBrasatecWifiConfiguration>();
            var channel = wifi.CreateWifiParameter(WifiParameterType.Channel);
            channel.Channel = Channel.Channel5;
            var ssid = wifi.CreateWifiParameter(WifiParameterType.SSID);
            ssid.SSID = "Site-7";
            var encryption = wifi.CreateWifiParameter(WifiParameterType.Encryption);
            encryption.Encryption = EncryptionType.WPA2;
            encryption.Key = "k3y-for-site-7";
            wifi.SetWifiSettings(new WifiSettings(WifiMode.AccessPoint, new IWifiParameter[] { channel, ssid, encryption }));

            WifiSettings read = wifi.GetWifiSettings();
            Assert.Equal(Channel.Channel5, read.Parameters.OfType<IWifiParameterChannel>().Single().Channel);
            Assert.Equal("Site-7", read.Parameters.OfType<IWifiParameterSSID>().Single().SSID);
            IWifiParameterEncryption readEncryption = read.Parameters.OfType<IWifiParameterEncryption>().Single();
            Assert.Equal(EncryptionType.WPA2, readEncryption.Encryption);
            Assert.Equal("k3y-for-site-7", readEncryption.Key);
            // A new parameter starts from the live SSID.
            Assert.Equal("Site-7", wifi.CreateWifiParameter(WifiParameterType.SSID).SSID);

            // Only the SSID given: the rest keeps its value; then an open network drops the key.
            ssid.SSID = "Site-8";
            wifi.SetWifiSettings(new WifiSettings(WifiMode.AccessPoint, new IWifiParameter[] { ssid }));
            encryption.Encryption = EncryptionType.None;
            wifi.SetWifiSettings(new WifiSettings(WifiMode.AccessPoint, new IWifiParameter[] { encryption }));
            read = wifi.GetWifiSettings();
            Assert.Equal("Site-8", read.Parameters.OfType<IWifiParameterSSID>().Single().SSID);
            Assert.Equal(Channel.Channel5, read.Parameters.OfType<IWifiParameterChannel>().Single().Channel);
            Assert.Equal(EncryptionType.None, read.Parameters.OfType<IWifiParameterEncryption>().Single().Encryption);

            encryption.Encryption = EncryptionType.WPA2;
            encryption.Key = "short";
            Assert.Throws<DriverException>(() => wifi.SetWifiSettings(new WifiSettings(WifiMode.AccessPoint, new IWifiParameter[] { encryption })));
            Assert.Throws<ArgumentNullException>(() => wifi.SetWifiSettings(null));
        }

        [Fact]
        public void ServiceInfoComesFromTheInstrumentAndItsGreenLaser()
        {
            var service = _ts.Get<IBrasatecServiceInfo>();

            // The stand-in ran 1234 h before this connection; its service interval is 2000 h and
            // its last service was 120 days ago, the next one a year after it.
            TimeSpan runtime = service.GetServiceInfo<IRuntimeInfo>().Value;
            Assert.InRange(runtime.TotalHours, 1234, 1235);
            Assert.Equal(TimeSpan.FromHours(2000 - 1234), service.GetServiceInfo<IRuntimeLeftInfo>().Value);
            Assert.Equal(DateTime.Today.AddDays(-120).AddYears(1), service.GetServiceInfo<INextServiceDateInfo>().Value);
            Assert.False(service.GetServiceInfo<IServiceRequiredInfo>().Value);

            // Its green laser ran 41 h in low power and 7 h in high power.
            Assert.InRange(service.GetServiceInfo<ILaserLowPowerRuntimeInfo>().Value.TotalHours, 41, 41.1);
            Assert.InRange(service.GetServiceInfo<ILaserHighPowerRuntimeInfo>().Value.TotalHours, 7, 7.1);
            Assert.False(service.GetServiceInfo<ILaserNeedsServiceInfo>().Value);
        }

        [Fact]
        public void CommunicationCheckTimesOutWhenTheLinkIsSlowerThanTheTimeout()
        {
            var quality = _ts.Get<IBrasatecCommunicationQualityBeta>();
            // USB answers in 2 ms: a second is enough, a millisecond is not.
            quality.CheckCommunicationQuality(1.0);
            Assert.Throws<OperationTimeoutException>(() => quality.CheckCommunicationQuality(0.001));
        }
    }
}
