using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Antenna;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Files;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.NMEA;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.SensorProperties;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Antenna;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.ElectronicBubble;
using Brimeto.Brasatec.Interfaces.Gnss.NMEAOutput;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;
using Brimeto.Brasatec.Interfaces.Gnss.Satellites;
using Brimeto.Brasatec.Interfaces.Gnss.SensorProperties;
using Xunit;

namespace Brimeto.Tests.Gnss
{
    // Each feature is the least a driver supplies; the rules under test are the bases' own.
    public class GnssFeatureTests
    {
        private class Positioning : BrasatecPositioningBase
        {
            public override IEnumerable<PositioningParameterType> ListSupportedPositioningParameterTypes() => new[] { PositioningParameterType.PositionRate };
            public override IPositioningParameter CreatePositioningParameter(PositioningParameterType t) => new PositioningParameterRate(PositionRate.OneHz);
            public override void StopPositioning() => CurrentStreamingState = StreamingState.Stopped;
            public override void StartPositioning(PositioningSettings settings)
            {
                CurrentStreamingState = StreamingState.Started;
                var container = new ObservationContainer();
                container.Add(new GroundCoordinateObservation(new Coordinates(8.5, 47.3, 400)));
                container.Add(new ExtendedDilutionOfPrecisionObservation(1.2, 1.5, 2.0, 2.5, 1.5));
                OnNewPositioningObservations(this, new PositioningObservationEventArgs(container));
            }
        }

        [Fact]
        public void PositioningStreamsObservationsFoundByTheirOwnType()
        {
            var positioning = new Positioning();
            var states = new List<StreamingState>();
            IObservationContainer found = null;
            positioning.StreamingStateChanged += (s, e) => states.Add(e.StreamingState);
            positioning.NewPositioningObservations += (s, e) => found = e.GetObservations();

            positioning.EndStartPositioning(positioning.BeginStartPositioning(new PositioningSettings(), null));
            positioning.EndStopPositioning(positioning.BeginStopPositioning(null));

            Assert.Equal(new List<StreamingState> { StreamingState.Started, StreamingState.Stopped }, states);
            Assert.False(found.HasObservation(ObservationType.Coordinate));
            Assert.Equal(2.5, found.GetObservation(ObservationType.ExtendedDilutionOfPrecision).GDOP);
            Assert.Null(found.GetObservation(ObservationType.DilutionOfPrecision));
        }

        private class Rtk : BrasatecRtkBase
        {
            private SurveySettings _settings;
            public override SurveySettings SurveySettings => _settings;
            public override IEnumerable<LinkParameterType> ListSupportedLinkParameterTypes() => new[] { LinkParameterType.InternalInternet, LinkParameterType.ExternalRadio };
            public override IEnumerable<CorrectionDataSourceType> ListSupportedCorrectionDataSourceTypes(LinkParameterType l) => l == LinkParameterType.InternalInternet ? new[] { CorrectionDataSourceType.NTRIP } : new CorrectionDataSourceType[0];
            public override IEnumerable<RtkFeatureType> ListSupportedRtkFeatureTypes(CorrectionDataSourceType c) => new RtkFeatureType[0];
            public override ILinkParameter CreateLinkParameter(LinkParameterType l) => throw new NotImplementedException();
            public override ICorrectionDataSource CreateCorrectionDataSource(CorrectionDataSourceType c) => new CorrectionDataSourceNTRIPSettings();
            public override IRtkFeature CreateRtkFeature(RtkFeatureType f) => throw new NotImplementedException();
            public override void StartSurvey(SurveySettings settings) => _settings = settings;
            public override void CancelStartSurvey() { }
            public override void EndSurvey() { }
            public void NtripBytes(int bytes) => OnRtkGprsNtripDataReceived(bytes);
        }

        [Fact]
        public void RtkSurveyRoutesCorrectionDataToItsSourceAndScansOnTheLinkPort()
        {
            var rtk = new Rtk();
            var ntrip = (CorrectionDataSourceNTRIPSettings)rtk.CreateCorrectionDataSource(CorrectionDataSourceType.NTRIP);
            var radio = new LinkParameterExternalRadioSettings((port, baud, data, stop, parity) => new[] { new RadioChannel(port, 450.5, false) }) { Port = 3 };
            uint received = 0;
            ntrip.DataReceived += (s, e) => received = e.ReceivedBytes;

            rtk.EndStartSurvey(rtk.BeginStartSurvey(new SurveySettings { LinkParameter = radio, CorrectionDataSource = ntrip }, null));
            rtk.NtripBytes(42);

            Assert.Equal(42u, received);
            Assert.Equal(3, radio.EndScanForChannels(radio.BeginScanForChannels(null)).Single().Id);
            Assert.Throws<OperationNotSupportedException>(() => rtk.EndDisconnectCorrectionSource(rtk.BeginDisconnectCorrectionSource(LinkParameterType.InternalInternet, null)));
        }

        private class Satellites : BrasatecSatellitesBase
        {
            private SatelliteMask _mask;
            public override IEnumerable<SatelliteMaskParameterType> ListSupportedSatelliteMaskParameterTypes() => new[] { SatelliteMaskParameterType.MinElevation };
            public override ISatelliteMaskParameter CreateSatelliteMaskParameter(SatelliteMaskParameterType t) => new SatelliteMaskParameterMinElevation(0, 90);
            public override SatelliteMask GetSatelliteMask() => _mask;
            public override void SetSatelliteMask(SatelliteMask mask) => _mask = mask;
            public override void StopSatelliteStreaming() => CurrentStreamingState = StreamingState.Stopped;
            public override void SetSatelliteEnabled(ISatellite satellite, bool enabled) { }
            public override IEnumerable<SatelliteType> ListSupportedSatelliteTypes() => new[] { SatelliteType.GPS };
            public override void StartSatelliteStreaming()
            {
                CurrentStreamingState = StreamingState.Started;
                var container = new SatelliteContainer();
                container.Add(new Satellite { Number = 7 });
                OnSatellitesUpdate(container);
            }
        }

        [Fact]
        public void SatelliteMaskKeepsElevationInRangeAndStreamingReportsSatellites()
        {
            var satellites = new Satellites();
            var elevation = (ISatelliteMaskParameterMinElevation)satellites.CreateSatelliteMaskParameter(SatelliteMaskParameterType.MinElevation);
            ISatellite seen = null;
            satellites.SatellitesUpdate += (s, e) => seen = e.SatelliteContainer.Satellites.Single();

            elevation.MinElevation = 10;
            Assert.Throws<ArgumentOutOfRangeException>(() => elevation.MinElevation = 91);
            satellites.EndSetSatelliteMask(satellites.BeginSetSatelliteMask(new SatelliteMask(new[] { elevation }), null));
            satellites.EndStartSatelliteStreaming(satellites.BeginStartSatelliteStreaming(null));

            var mask = satellites.EndGetSatelliteMask(satellites.BeginGetSatelliteMask(null));
            Assert.Equal(10, ((ISatelliteMaskParameterMinElevation)mask.Parameters.Single()).MinElevation);
            Assert.Equal(7, seen.Number);
            Assert.Throws<OperationNotSupportedException>(() => satellites.EndResetSatelliteTracking(satellites.BeginResetSatelliteTracking(null)));
        }

        private class DataLog : BrasatecDataLogSurveyBetaBase
        {
            public override ISurveyLogSession RunningSurveyLogSession { get; set; }
            public override LogSettings CurrentLogSettings { get; set; }
            public override double LogInterval { get; set; }
            public override bool IsLoggingActive { get; set; }
            public override SurveyMotionState CurrentSurveyMotionState { get; set; }
            public override void EndSurvey() => RunningSurveyLogSession = null;
            public override IEnumerable<SurveyLogSessionType> ListSupportedSessionTypes() => new[] { SurveyLogSessionType.FastStatic };
            public override IEnumerable<LogParameterType> ListSupportedSurveyLogParameters(SurveyLogSessionType t) => new LogParameterType[] { LogParameterType.LogPointName };
            public override ISurveyLogSession StartSurvey(LogSettings settings) => RunningSurveyLogSession = new FastSession();
        }

        private class ScheduledSession : ScheduledStaticSingleSurveyLogSessionBase
        {
            public override LogSettings CurrentLogSettings { get; protected set; }
            public override IReceiverFileInfo LogFileInfo { get; set; }
            public override T CreateSessionLogParameter<T>(LogParameterType<T> t) => default(T);
            public override IEnumerable<LogParameterType> ListSupportedSessionLogParameterTypes() => new LogParameterType[0];
        }

        private class FastSession : FastStaticSurveyLogSessionBase
        {
            public override T CreateSessionLogParameter<T>(LogParameterType<T> t) => default(T);
            public override IEnumerable<LogParameterType> ListSupportedSessionLogParameterTypes() => new LogParameterType[0];
            public override void StartMeasurement(LogSettings settings) => CurrentLogSettings = settings;
            public override void CancelMeasurement(LogSettings settings) { }
            public override void StoreMeasurement(LogSettings settings) { }
        }

        [Fact]
        public void LogSettingsHoldOneParameterPerTypeAndStartTheirKindOfSession()
        {
            var dataLog = new DataLog();
            var settings = new LogSettings(SurveyLogSessionType.StaticSingle);
            var first = dataLog.CreateLogParameter(LogParameterType.LogPointName);
            var second = dataLog.CreateLogParameter(LogParameterType.LogPointName);
            first.Name = "P1";
            second.Name = "P2";
            settings.Add(first);
            settings.Add(second);
            var fast = (IFastStaticSurveyLogSession)dataLog.EndStartSurvey(dataLog.BeginStartSurvey(new LogSettings(SurveyLogSessionType.FastStatic), null));
            fast.EndStartMeasurement(fast.BeginStartMeasurement(settings, null));

            Assert.Equal("P2", settings.GetLogParameter(LogParameterType.LogPointName).Name);
            Assert.Null(settings.GetLogParameter(LogParameterType.LogDuration));
            Assert.IsType<LogDurationParameter>(dataLog.CreateLogParameter(LogParameterType.LogDuration));
            Assert.IsAssignableFrom<IStaticSingleSurveyLogSession>(new ScheduledSession());
            Assert.Equal(SurveyLogSessionType.ScheduledStaticSingle, new ScheduledSession().SurveyLogSessionType);
            Assert.Equal(SurveyLogSessionType.FastStatic, fast.SurveyLogSessionType);
            Assert.Same(settings, fast.CurrentLogSettings);
        }

        private class Nmea : BrasatecNmeaOutputBetaBase
        {
            public INmeaOutputSettings Configured;
            public override IEnumerable<NmeaDevicePort> ListSupportedNmeaDevicePort() => new NmeaDevicePort[] { NmeaDevicePort.SerialOne };
            public override void ConfigureNmeaOutput(INmeaOutputSettings settings) => Configured = settings;
            public override INmeaOutputSettings CreateNmeaOutputSettings(NmeaDevicePort port) => new OutputSettings(port);
        }

        [Fact]
        public void NmeaOutputSettingsAreTypedByPortAndConfigured()
        {
            var nmea = new Nmea();
            INmeaSerialOutputSettings serial = nmea.CreateNmeaOutputSettings(NmeaDevicePort.SerialOne);
            serial.Baudrate = 38400;

            nmea.EndConfigureNmeaOutput(nmea.BeginConfigureNmeaOutput(serial, null));

            Assert.Same(NmeaDevicePort.SerialOne, nmea.Configured.DevicePort);
            Assert.False(nmea.IsSupported(NmeaDevicePort.UsbSerial));
            Assert.Throws<ArgumentNullException>(() => nmea.IsSupported(null));
        }

        private class Files : BrasatecReceiverFilesBetaBase
        {
            public override void ImportFile(IReceiverFileInfo file, string folder) { OnFileImportProgress(50); OnFileImportProgress(100); }
            public override void CancelImport() { }
            public override void DeleteFile(IReceiverFileInfo file) { }
            public override ReceiverFileListContainer ReadFileList() => new ReceiverFileListContainer(new[] { new ReceiverFileInfo { FileName = "A001.T02" } }, 1024);
        }

        [Fact]
        public void ReceiverFileListAndImportProgressComeThroughTheBase()
        {
            var files = new Files();
            var progress = new List<int>();
            files.FileImportProgress += (s, e) => progress.Add(e.Progress);

            var list = files.EndReadFileList(files.BeginReadFileList(null));
            files.EndImportFile(files.BeginImportFile(list.ReceiverFiles.Single(), "/tmp", null));

            Assert.Equal(1024u, list.AvailableMemory);
            Assert.Equal(new[] { 50, 100 }, progress);
        }

        private class Antenna : BrasatecAntennaBase
        {
            private IAntenna _external;
            public override IEnumerable<AntennaType> ListSupportedAntennaTypes() => new[] { AntennaType.Internal, AntennaType.External };
            public override IAntenna GetAntenna(AntennaType type) => type == AntennaType.External ? _external : new AntennaInternal(0);
            public override void SetAntenna(IAntennaExternal antenna) => _external = antenna;
        }

        [Fact]
        public void OnlyAnExternalAntennaCanBeSet()
        {
            IBrasatecAntenna antenna = new Antenna();
            var height = new AntennaHeightConfiguration(1.8, Brimeto.Brasatec.Interfaces.Gnss.Antenna.MeasurementMethod.AntennaPhaseCenter);

            antenna.EndSetAntenna(antenna.BeginSetAntenna(new AntennaExternal(7) { HeightConfiguration = height }, null));

            Assert.Equal(1.8, antenna.EndGetAntenna(antenna.BeginGetAntenna(AntennaType.External, null)).TrueAntennaHeight);
            Assert.Equal(0, antenna.GetAntenna(AntennaType.Internal).TrueAntennaHeight);
            Assert.Throws<InvalidCastException>(() => antenna.SetAntenna(new AntennaInternal(0)));
        }

        private class Bubble : BrasatecElectronicBubbleBetaBase
        {
            public Bubble() : base(ElectronicBubbleState.Ok) { }
            public override TiltValues GetTiltValues() => new TiltValues();
            public override void StartStreamingTiltValues() { }
            public override void StopStreamingTiltValues() { }
            public override CalibrationAgeInformation GetCalibrationAgeInformation() => null;
            public override void SetCalibrationAgeLimit(int days) { }
            public void Report(ElectronicBubbleState state) => OnElectronicBubbleStateChanged(state);
        }

        [Fact]
        public void ElectronicBubbleRaisesAStateChangeOnce()
        {
            var bubble = new Bubble();
            var changes = new List<ElectronicBubbleState>();
            bubble.ElectronicBubbleStateChanged += (s, e) => changes.Add(e.ElectronicBubbleState);

            bubble.Report(ElectronicBubbleState.Ok);
            bubble.Report(ElectronicBubbleState.NeedsCalibration);
            bubble.Report(ElectronicBubbleState.NeedsCalibration);

            Assert.Equal(new List<ElectronicBubbleState> { ElectronicBubbleState.NeedsCalibration }, changes);
            Assert.Equal(ElectronicBubbleState.NeedsCalibration, bubble.ElectronicBubbleState);
        }

        [Fact]
        public void ReceiverPropertiesCarryTheirOwnType()
        {
            Assert.Same(SensorPropertyTypeGnss.NumberOfChannels, new SensorNumberOfChannelsProperty().SensorPropertyType);
            Assert.Same(SensorPropertyTypeGnss.ReceiverId, new SensorReceiverIdProperty().SensorPropertyType);
        }
    }
}
