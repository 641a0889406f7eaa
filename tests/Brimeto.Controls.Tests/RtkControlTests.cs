using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Brimeto.Brasatec.Components.Controls.Rtk;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;
using Xunit;
using C = Brimeto.Brasatec.Interfaces.Gnss.Rtk.CorrectionDataSourceType;
using L = Brimeto.Brasatec.Interfaces.Gnss.Rtk.LinkParameterType;

namespace Brimeto.Controls.Tests
{
    public class RtkControlTests
    {
        private static readonly CorrectionDataFormat[] RadioFormats = { CorrectionDataFormat.RTCM23, CorrectionDataFormat.RTCM30 };

        // Creates 019's settings objects; SurveySettings holds what the panels are opened with.
        private class Rtk : BrasatecRtkBase
        {
            public SurveySettings Settings;
            public override SurveySettings SurveySettings => Settings;
            public override ILinkParameter CreateLinkParameter(L l)
            {
                switch (l)
                {
                    case L.InternalInternet: return new LinkParameterInternalInternetSettings();
                    case L.ControllerInternet: return new LinkParameterControllerInternetSettings();
                    case L.RTXSatellite: return new LinkParameterRTXSatelliteSettings();
                    case L.InternalModem: return new LinkParameterInternalModemSettings();
                    case L.BluetoothModem: return new LinkParameterBluetoothModemSettings(() => null);
                    case L.ControllerModem: return new LinkParameterControllerModemSettings();
                    case L.InternalRadio: return new LinkParameterInternalRadioSettings(() => null);
                    default: return new LinkParameterExternalRadioSettings((p, b, d, s, y) => null);
                }
            }
            public override ICorrectionDataSource CreateCorrectionDataSource(C c)
            {
                switch (c)
                {
                    case C.GSMInternal: return new CorrectionDataSourceGSMInternalSettings();
                    case C.GSM: return new CorrectionDataSourceGSMSettings();
                    case C.NTRIP: return new CorrectionDataSourceNTRIPSettings();
                    case C.RadioRover: return new CorrectionDataSourceRadioRoverSettings(RadioFormats);
                    case C.RadioBase: return new CorrectionDataSourceRadioBaseSettings(RadioFormats);
                    default: return new CorrectionDataSourceRtxSettings(null, new[] { ITRF2008Epoch.FixEpochZero, ITRF2008Epoch.CurrentEpoch });
                }
            }
            public override IEnumerable<L> ListSupportedLinkParameterTypes() => null;
            public override IEnumerable<C> ListSupportedCorrectionDataSourceTypes(L l) => null;
            public override IEnumerable<RtkFeatureType> ListSupportedRtkFeatureTypes(C c) => null;
            public override IRtkFeature CreateRtkFeature(RtkFeatureType f) => null;
            public override void StartSurvey(SurveySettings settings) { }
            public override void CancelStartSurvey() { }
            public override void EndSurvey() { }
        }

        // Settings of each type with values other than a new object's.
        private static object Filled(object settings)
        {
            switch (settings)
            {
                case LinkParameterInternalInternetSettings s: s.Pin = "1234"; s.APN = "web.example"; s.User = "u"; s.Password = "p"; break;
                case LinkParameterInternalModemSettings s: s.Pin = "4321"; break;
                case LinkParameterBluetoothModemSettings s: s.BluetoothAddress = "00:0A:95"; s.BluetoothPin = "0000"; s.ModemPin = "1111"; break;
                case LinkParameterControllerModemSettings s: s.Port = 4; s.Pin = "2222"; break;
                case LinkParameterInternalRadioSettings s: s.ChannelId = 12; break;
                case LinkParameterExternalRadioSettings s: s.Port = 3; s.BaudRate = 38400; s.DataBits = 8; s.StopBits = 1; s.Parity = Parity.Even; break;
                case CorrectionDataSourceGSMInternalSettings s: s.DataFormat = CorrectionDataFormat.RTCM32; s.DialInitCommand = "ATZ"; s.DialCommand = "ATD"; s.DialInNumber = "0123"; break;
                case CorrectionDataSourceGSMSettings s: s.DataFormat = CorrectionDataFormat.CMRPLUS; s.DialInitCommand = "ATZ"; s.DialCommand = "ATD"; s.DialInNumber = "0456"; s.HangUpCommand = "ATH"; break;
                case CorrectionDataSourceNTRIPSettings s: s.DataFormat = CorrectionDataFormat.RTCM30; s.ServerAddress = "caster.example"; s.ServerPort = 2101; s.MountPoint = "MP1"; s.User = "u"; s.Password = "p"; break;
                case CorrectionDataSourceRadioRoverSettings s: s.DataFormat = CorrectionDataFormat.RTCM30; s.BaseStationIndex = 7; break;
                case CorrectionDataSourceRadioBaseSettings s: s.DataFormat = CorrectionDataFormat.RTCM30; s.Name = "Base"; s.Code = "B1"; s.StationIndex = 5; s.AntennaHeight = 1.5; s.Coordinates = new Coordinates(8.5, 47.25, 420.5); break;
                case CorrectionDataSourceRtxSettings s: s.Epoch = ITRF2008Epoch.FixEpochZero; s.TectonicPlate = TectonicPlate.Australia; break;
            }
            return settings;
        }

        // The settings' values by property name: strings, numbers, enums and coordinates.
        private static string Values(object o) => string.Join("; ", o.GetType().GetProperties().OrderBy(p => p.Name).Select(p => p.GetValue(o)).Select(v =>
            v is Coordinates c ? $"{c.Latitude},{c.Longitude},{c.Height}" : v == null || v is string || v is Enum || v.GetType().IsPrimitive ? Convert.ToString(v, CultureInfo.InvariantCulture) : "-"));

        [Fact]
        public void EachLinkAndCorrectionSourcePanelShowsItsSettingsAndGivesThemBack()
        {
            Sta.Run(() =>
            {
                var rtk = new Rtk();
                var anyLink = rtk.CreateLinkParameter(L.InternalModem);
                var anySource = rtk.CreateCorrectionDataSource(C.NTRIP);
                // These two have nothing to edit and hand back the parameter they were given.
                var withoutFields = new[] { L.ControllerInternet, L.RTXSatellite };

                foreach (var type in new[] { L.InternalInternet, L.ControllerInternet, L.RTXSatellite, L.InternalModem, L.BluetoothModem, L.ControllerModem, L.InternalRadio, L.ExternalRadio })
                {
                    var given = (ILinkParameter)Filled(rtk.CreateLinkParameter(type));
                    rtk.Settings = new SurveySettings { LinkParameter = given, CorrectionDataSource = anySource };

                    ILinkParameter got = RtkControlFactory.CreateLinkParameterControl(type, rtk).LinkParameter;

                    Assert.Equal(type, got.Type);
                    Assert.Equal(Values(given), Values(got));
                    if (!withoutFields.Contains(type)) Assert.NotSame(given, got);
                }

                foreach (var type in new[] { C.GSMInternal, C.GSM, C.NTRIP, C.RadioRover, C.RadioBase, C.RTXViaSatellite })
                {
                    var given = (ICorrectionDataSource)Filled(rtk.CreateCorrectionDataSource(type));
                    rtk.Settings = new SurveySettings { LinkParameter = anyLink, CorrectionDataSource = given };

                    ICorrectionDataSource got = RtkControlFactory.CreateCorrectionDataSourceControl(type, rtk).CorrectionDataSource;

                    Assert.Equal(type, got.Type);
                    Assert.Equal(Values(given), Values(got));
                }
            });
        }

        [Fact]
        public void NtripPanelTakesAPortAbove9999()
        {
            Sta.Run(() =>
            {
                var rtk = new Rtk();
                var given = (CorrectionDataSourceNTRIPSettings)Filled(rtk.CreateCorrectionDataSource(C.NTRIP));
                given.ServerPort = 12101;
                rtk.Settings = new SurveySettings { LinkParameter = rtk.CreateLinkParameter(L.InternalModem), CorrectionDataSource = given };

                var got = (ICorrectionDataSourceNTRIPSettings)RtkControlFactory.CreateCorrectionDataSourceControl(C.NTRIP, rtk).CorrectionDataSource;

                Assert.Equal(12101, got.ServerPort);
            });
        }

        [Fact]
        public void RadioRoverPanelGivesANewSourceWhoseFormatIsNotOffered()
        {
            // A new rover source starts at the enum's first format, which RadioFormats does not offer.
            Sta.Run(() =>
            {
                ICorrectionDataSource got = RtkControlFactory.CreateCorrectionDataSourceControl(C.RadioRover, new Rtk()).CorrectionDataSource;

                Assert.Equal(C.RadioRover, got.Type);
            });
        }
    }
}
