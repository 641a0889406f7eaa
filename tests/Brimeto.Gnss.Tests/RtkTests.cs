using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;
using Brimeto.Brasatec.Interfaces.Gnss.RtkInitialization;
using Brimeto.Brasatec.Interfaces.Gnss.RtxQuickStart;
using Xunit;

namespace Brimeto.Gnss.Tests
{
    [Collection("receiver")]
    public class RtkTests
    {
        private readonly ReceiverFixture _receiver;

        public RtkTests(ReceiverFixture receiver)
        {
            _receiver = receiver;
        }

        [Fact]
        public void RadioRoverFixesOnABaseOnAirReportsItAsReferenceStationAndFloatsAfterAnInitialisationReset()
        {
            var rover = _receiver.Get<IBrasatecRtkSurvey>();
            var positioning = _receiver.Get<IBrasatecPositioning>();
            var observations = new Events<PositioningObservationEventArgs>();
            var stations = new Events<ReferenceStationUpdateEventArgs>();
            ISensor baseSensor = _receiver.ConnectAnother(5018);
            var baseRtk = baseSensor.GetInterface<IBrasatecRtkSurvey>();
            try
            {
                var baseSource = (ICorrectionDataSourceRadioBaseSettings)baseRtk.CreateCorrectionDataSource(CorrectionDataSourceType.RadioBase);
                baseSource.Coordinates = new Coordinates(6.5, 46.5, 400.0);
                baseSource.AntennaHeight = 1.8;
                baseSource.StationIndex = 7;
                baseSource.Code = "PILLAR";
                baseSource.DataFormat = CorrectionDataFormat.CMRPLUS;
                var baseLink = (ILinkParameterInternalRadioSettings)baseRtk.CreateLinkParameter(LinkParameterType.InternalRadio);
                baseLink.ChannelId = 2;
                var baseSettings = new SurveySettings { LinkParameter = baseLink, CorrectionDataSource = baseSource };
                Assert.Throws<ArgumentException>(() => baseRtk.StartSurvey(baseSettings));
                baseSource.Name = "BASE07";
                baseRtk.StartSurvey(baseSettings);
                Assert.Equal(SurveyState.Connected, baseRtk.SurveyState);

                var roverSource = (ICorrectionDataSourceRadioRoverSettings)rover.CreateCorrectionDataSource(CorrectionDataSourceType.RadioRover);
                roverSource.BaseStationIndex = 7;
                roverSource.DataFormat = CorrectionDataFormat.CMRPLUS;
                var link = (ILinkParameterInternalRadioSettings)rover.CreateLinkParameter(LinkParameterType.InternalRadio);
                link.ChannelId = 2;
                rover.ReferenceStationUpdated += stations.Add;
                positioning.NewPositioningObservations += observations.Add;
                rover.StartSurvey(new SurveySettings { LinkParameter = link, CorrectionDataSource = roverSource });
                Assert.Equal(SurveyState.Connected, rover.SurveyState);
                Assert.Throws<OperationNotSupportedException>(() => rover.StartSurvey(new SurveySettings { LinkParameter = link, CorrectionDataSource = roverSource }));
                positioning.StartPositioning(new PositioningSettings());

                ReferenceStation station = stations.WaitFor(e => true).ReferenceStation;
                Assert.Equal("BASE07", station.Name);
                Assert.Equal(7, station.ID);
                Assert.Equal(1.8, station.AntennaHeight);
                Assert.Equal(46.5, station.Coordinates.Latitude);
                Assert.Equal(6.5, station.Coordinates.Longitude);

                IObservationContainer fixedEpoch = observations.WaitFor(e => IsSolution(e, SolutionType.VripFixedPosition)).GetObservations();
                Assert.Equal(RTKErrorStatus.RTKEnabled, fixedEpoch.GetObservation(ObservationType.RtkStatus).RTKErrorStatus);
                Assert.True(fixedEpoch.HasObservation(ObservationType.CorrectionAge));

                _receiver.Get<IBrasatecRtkInitialization>().Reset();
                IObservationContainer floatEpoch = observations.WaitFor(e => IsSolution(e, SolutionType.VripFloatPosition)).GetObservations();
                Assert.True(floatEpoch.HasObservation(ObservationType.Rms));
                observations.WaitFor(e => IsSolution(e, SolutionType.VripFixedPosition));
            }
            finally
            {
                positioning.NewPositioningObservations -= observations.Add;
                rover.ReferenceStationUpdated -= stations.Add;
                positioning.StopPositioning();
                if (rover.SurveyState == SurveyState.Connected)
                {
                    rover.EndSurvey();
                }

                baseSensor.Disconnect();
                baseSensor.Dispose();
            }

            Assert.Equal(SurveyState.Registered, rover.SurveyState);
            Assert.Throws<OperationNotSupportedException>(() => rover.EndSurvey());
        }

        [Fact]
        public void NetworkLinksDialAndStreamWithProgressThenEndTheSurvey()
        {
            var rtk = _receiver.Get<IBrasatecRtkSurvey>();
            Assert.Contains(LinkParameterType.InternalInternet, rtk.ListSupportedLinkParameterTypes());
            Assert.Contains(LinkParameterType.InternalModem, rtk.ListSupportedLinkParameterTypes());
            Assert.Contains(CorrectionDataSourceType.RtxOverInternet, rtk.ListSupportedCorrectionDataSourceTypes(LinkParameterType.InternalInternet));

            // NTRIP over the receiver's own GPRS modem.
            var internet = (ILinkParameterInternalInternetSettings)rtk.CreateLinkParameter(LinkParameterType.InternalInternet);
            var ntrip = (ICorrectionDataSourceNTRIPSettings)rtk.CreateCorrectionDataSource(CorrectionDataSourceType.NtripViaGsmInternet);
            ntrip.ServerAddress = "caster.example";
            ntrip.ServerPort = 2101;
            ntrip.MountPoint = "RTCM3";
            ntrip.DataFormat = CorrectionDataFormat.RTCM30;
            var ntripSettings = new SurveySettings { LinkParameter = internet, CorrectionDataSource = ntrip };
            Assert.Throws<ArgumentException>(() => rtk.StartSurvey(ntripSettings));
            Assert.Equal(SurveyState.Registered, rtk.SurveyState);
            internet.APN = "internet.example";
            var ntripProgress = new Events<GPRSNtripStartStatus>();
            ntrip.ConnectionStatusChanged += (s, e) => ntripProgress.Add(s, e.Status);
            try
            {
                rtk.StartSurvey(ntripSettings);
                Assert.Equal(SurveyState.Connected, rtk.SurveyState);
                ntripProgress.WaitFor(status => status == GPRSNtripStartStatus.Connected, 1);
            }
            finally
            {
                if (rtk.SurveyState == SurveyState.Connected)
                {
                    rtk.EndSurvey();
                }
            }

            // GSM dial-in over the internal modem; a cancel from the progress handler rolls back.
            var gsm = (ICorrectionDataSourceGSMInternalSettings)rtk.CreateCorrectionDataSource(CorrectionDataSourceType.GsmInternalModem);
            gsm.DialCommand = "ATD";
            gsm.DialInNumber = "+41790000000";
            gsm.DataFormat = CorrectionDataFormat.CMRX;
            var gsmSettings = new SurveySettings { LinkParameter = rtk.CreateLinkParameter(LinkParameterType.InternalModem), CorrectionDataSource = gsm };
            var dial = new Events<GSMModemDialStatus>();
            EventHandler<DialInStatusChangedEventArgs> onDial = (s, e) => dial.Add(s, e.Status);
            EventHandler<DialInStatusChangedEventArgs> cancel = (s, e) => rtk.CancelStartSurvey();
            gsm.DialInStatusChanged += onDial;
            try
            {
                rtk.StartSurvey(gsmSettings);
                dial.WaitFor(status => status == GSMModemDialStatus.Connected, 1);
                rtk.EndSurvey();

                gsm.DialInStatusChanged += cancel;
                Assert.Throws<Brimeto.Brasatec.OperationCanceledException>(() => rtk.StartSurvey(gsmSettings));
                Assert.Equal(SurveyState.Registered, rtk.SurveyState);
            }
            finally
            {
                gsm.DialInStatusChanged -= onDial;
                gsm.DialInStatusChanged -= cancel;
                if (rtk.SurveyState == SurveyState.Connected)
                {
                    rtk.EndSurvey();
                }
            }

            // RTX needs the advanced GNSS licence, which the test licence does not hold.
            var rtx = rtk.CreateCorrectionDataSource(CorrectionDataSourceType.RtxOverInternet);
            Assert.Throws<LicenseException>(() => rtk.StartSurvey(new SurveySettings { LinkParameter = rtk.CreateLinkParameter(LinkParameterType.ServiceRtx), CorrectionDataSource = rtx }));
            Assert.Equal(SurveyState.Registered, rtk.SurveyState);
        }

        [Fact]
        public void NtripOverTheControllerInternetReportsItsSourceTableAndNtripStages()
        {
            var rtk = _receiver.Get<IBrasatecRtkSurvey>();
            var ntrip = (ICorrectionDataSourceNTRIPSettings)rtk.CreateCorrectionDataSource(CorrectionDataSourceType.NtripViaGsmInternet);
            ntrip.ServerAddress = "caster.example";
            ntrip.ServerPort = 2101;
            ntrip.DataFormat = CorrectionDataFormat.RTCM30;
            ntrip.MountPointRequested += (s, e) => e.MountPoint = "RTCM3";
            var stages = new List<GPRSNtripStartStatus>();
            ntrip.ConnectionStatusChanged += (s, e) => stages.Add(e.Status);
            rtk.StartSurvey(new SurveySettings { LinkParameter = rtk.CreateLinkParameter(LinkParameterType.ControllerInternet), CorrectionDataSource = ntrip });
            rtk.EndSurvey();
            Assert.Equal(new[] { GPRSNtripStartStatus.GetSourceTable, GPRSNtripStartStatus.InitNTRIP, GPRSNtripStartStatus.StartNTRIP, GPRSNtripStartStatus.NTRIPRunning }, stages.ToArray());
        }

        [Fact]
        public void RtxQuickStartIsRefusedWithoutTheAdvancedLicenceAndStaysUninitialisedWithoutRtx()
        {
            var quickStart = _receiver.Get<IBrasatecRtxQuickStartBeta>();
            Assert.Throws<ArgumentNullException>(() => quickStart.InitRtxReferencePosition(null));
            Assert.Throws<LicenseException>(() => quickStart.InitRtxReferencePosition(new Coordinates(6.6, 46.5, 500)));
            Assert.Throws<LicenseException>(() => quickStart.CompleteInitialization());
            Assert.Equal(RtxInitializationState.Uninitialized, quickStart.CurrentState);
        }

        private static bool IsSolution(PositioningObservationEventArgs e, SolutionType type)
        {
            IObservationContainer container = e.GetObservations();
            return container.HasObservation(ObservationType.SolutionType) && container.GetObservation(ObservationType.SolutionType).SolutionType == type;
        }
    }
}
