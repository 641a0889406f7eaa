using System;
using System.Linq;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Calibration;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;
using Brimeto.Brasatec.Interfaces.Gnss.RtxQuickStart;
using Brimeto.Tests.Shared;
using EvreMex;
using Xunit;

namespace Brimeto.Gnss.Tests
{
    /// <summary>
    /// A second RSeries driver, built with the test licence that holds the advanced products, with
    /// its own receiver on another port beside the shared one (the licence belongs to the driver,
    /// so the shared fixture's driver can't hand out an advanced sensor).
    /// </summary>
    public sealed class AdvancedReceiverFixture : ReceiverFixture
    {
        public AdvancedReceiverFixture() : base(new AdvancedLicense(), 5019)
        {
        }
    }

    /// <summary>
    /// The advanced GNSS features, beginning behind the advanced-product check. In the receiver
    /// collection so they run one at a time with the other tests of the stand-in's one site.
    /// </summary>
    [Collection("receiver")]
    public class AdvancedGnssTests : IClassFixture<AdvancedReceiverFixture>
    {
        private readonly AdvancedReceiverFixture _receiver;

        public AdvancedGnssTests(AdvancedReceiverFixture receiver)
        {
            _receiver = receiver;
        }

        [Fact]
        public void RtxSurveyOverTheRtxServiceDeliversThePositionAtRtxPrecisionUntilItEnds()
        {
            var rtk = _receiver.Get<IBrasatecRtkSurvey>();
            var positioning = _receiver.Get<IBrasatecPositioning>();
            var observations = new Events<PositioningObservationEventArgs>();
            positioning.NewPositioningObservations += observations.Add;
            try
            {
                positioning.StartPositioning(TwoHertz(positioning));
                StartRtx(rtk);
                Assert.Equal(SurveyState.Connected, rtk.SurveyState);

                IObservationContainer epoch = observations.WaitFor(IsCorrected).GetObservations();
                Coordinates position = epoch.GetObservation(ObservationType.Coordinate).Coordinates;
                Assert.Equal(ReceiverFixture.Site[0], position.Latitude, 9);
                Assert.Equal(ReceiverFixture.Site[1], position.Longitude, 9);
                Assert.Equal(ReceiverFixture.Site[2], position.Height, 6);
                Assert.Equal(TimeSpan.FromSeconds(5), epoch.GetObservation(ObservationType.CorrectionAge).Age);
                var dops = epoch.GetObservation(ObservationType.ExtendedDilutionOfPrecision);
                IPrecisionObservation precision = epoch.GetObservation(ObservationType.Precision);
                Assert.Equal(dops.HDOP * 0.04, precision.HorizontalPrecision, 9);
                Assert.Equal(dops.VDOP * 0.04, precision.VerticalPrecision, 9);

                rtk.EndSurvey();
                Assert.Equal(SurveyState.Registered, rtk.SurveyState);
                observations.Clear();
                // One epoch may have been computed before the survey ended; the next one is after.
                observations.WaitFor(e => true);
                IObservationContainer after = observations.WaitFor(e => e.GetObservations().HasObservation(ObservationType.Precision)).GetObservations();
                Assert.False(after.HasObservation(ObservationType.CorrectionAge));
                Assert.Equal(after.GetObservation(ObservationType.ExtendedDilutionOfPrecision).HDOP, after.GetObservation(ObservationType.Precision).HorizontalPrecision, 9);
            }
            finally
            {
                positioning.NewPositioningObservations -= observations.Add;
                End(rtk, positioning);
            }
        }

        [Fact]
        public void RtxQuickStartFromAPinpointFixInitialisesTheReceiverOnTheReferencePosition()
        {
            var rtk = _receiver.Get<IBrasatecRtkSurvey>();
            var positioning = _receiver.Get<IBrasatecPositioning>();
            var quickStart = _receiver.Get<IBrasatecRtxQuickStartBeta>();
            var observations = new Events<PositioningObservationEventArgs>();
            var states = new Events<RtxInitializationState>();
            EventHandler<RtxInitializationStateChangedEventArgs> onState = (s, e) => states.Add(s, e.State);
            var reference = new Coordinates(6.63297, 46.51219, 511.384);
            positioning.NewPositioningObservations += observations.Add;
            try
            {
                positioning.StartPositioning(TwoHertz(positioning));
                StartRtx(rtk);

                // The second RTX epoch has been past the quick start too: an RTX fix is a pinpoint fix.
                observations.WaitFor(IsCorrected);
                observations.WaitFor(IsCorrected);
                Assert.Equal(RtxInitializationState.Pinpoint, quickStart.CurrentState);

                quickStart.RtxInitializationStateChanged += onState;
                quickStart.InitRtxReferencePosition(reference);
                Assert.Equal(RtxInitializationState.Initializing, states.WaitFor(state => true, 1));
                Assert.Equal(RtxInitializationState.Initializing, quickStart.CurrentState);

                Coordinates position = observations.WaitFor(e => IsCorrected(e) && !AtSite(e)).GetObservations().GetObservation(ObservationType.Coordinate).Coordinates;
                Assert.Equal(reference.Latitude, position.Latitude, 9);
                Assert.Equal(reference.Longitude, position.Longitude, 9);
                Assert.Equal(reference.Height, position.Height, 6);
                Assert.Equal(RtxInitializationState.Initializing, quickStart.CurrentState);

                // Without RTX the fix is no pinpoint fix any more: the quick start falls back.
                rtk.EndSurvey();
                states.WaitFor(state => state == RtxInitializationState.Uninitialized);
            }
            finally
            {
                quickStart.RtxInitializationStateChanged -= onState;
                positioning.NewPositioningObservations -= observations.Add;
                End(rtk, positioning);
                // The quick start moved this receiver's antenna onto the reference; back to the site.
                SimulatedGnssReceiver.PlaceAntenna(ReceiverFixture.Site[0], ReceiverFixture.Site[1], ReceiverFixture.Site[2]);
            }
        }

        [Fact]
        public void TiltedMeasurementAfterItsCalibrationGivesTheGroundPointOnePoleHeightBelowTheAntenna()
        {
            const double pole = 1.8;
            var calibration = _receiver.Get<IBrasatecCalibration>();
            var tilted = _receiver.Get<IBrasatecTiltedMeasurementBeta>();
            foreach (CalibrationType type in new CalibrationType[] { CalibrationType.TiltSensorCalibration, CalibrationType.MagnetometerCalibration })
            {
                CalibrationContainer container = calibration.GetCalibration(type);
                ReceiverTests.Confirm(container, cancelOnProgress: false);
                container.RunCalibrationBlocking(new ICalibrationParameter[0]);
            }

            Assert.Equal(TiltSensorCalibrationState.Valid, tilted.GetTiltSensorCalibrationState());

            var observations = new Events<PositioningObservationEventArgs>();
            tilted.NewPositioningObservations += observations.Add;
            try
            {
                tilted.StartPositioning(pole);
                Assert.Equal(StreamingState.Running, tilted.CurrentStreamingState);

                IObservationContainer epoch = observations.WaitFor(e => e.GetObservations().HasObservation(ObservationType.GroundCoordinate)).GetObservations();
                Coordinates ground = epoch.GetObservation(ObservationType.GroundCoordinate).Coordinates;
                Coordinates antenna = epoch.GetObservation(ObservationType.Coordinate).Coordinates;
                Assert.Equal(ReceiverFixture.Site[2], antenna.Height, 6);
                Assert.Equal(ReceiverFixture.Site[2] - pole, ground.Height, 6);
                Assert.Equal(ReceiverFixture.Site[0], ground.Latitude, 9);
                Assert.Equal(ReceiverFixture.Site[1], ground.Longitude, 9);
            }
            finally
            {
                tilted.NewPositioningObservations -= observations.Add;
                tilted.StopPositioning();
            }

            Assert.Equal(StreamingState.Stopped, tilted.CurrentStreamingState);
        }

        private static PositioningSettings TwoHertz(IBrasatecPositioning positioning)
        {
            var rate = (IPositioningParameterRate)positioning.CreatePositioningParameter(PositioningParameterType.Rate);
            rate.Rate = PositionRate.Hz2;
            var settings = new PositioningSettings();
            settings.Add(rate);
            return settings;
        }

        /// <summary>
        /// RTX from the correction service, as a user sets it up: the service link and the RTX source.
        /// </summary>
        private static void StartRtx(IBrasatecRtkSurvey rtk)
        {
            Assert.Contains(CorrectionDataSourceType.RtxOverInternet, rtk.ListSupportedCorrectionDataSourceTypes(LinkParameterType.ServiceRtx));
            var rtx = (ICorrectionDataSourceRtxSettings)rtk.CreateCorrectionDataSource(CorrectionDataSourceType.RtxOverInternet);
            rtk.StartSurvey(new SurveySettings { LinkParameter = rtk.CreateLinkParameter(LinkParameterType.ServiceRtx), CorrectionDataSource = rtx });
        }

        private static void End(IBrasatecRtkSurvey rtk, IBrasatecPositioning positioning)
        {
            positioning.StopPositioning();
            if (rtk.SurveyState == SurveyState.Connected)
            {
                rtk.EndSurvey();
            }
        }

        private static bool IsCorrected(PositioningObservationEventArgs e)
        {
            return e.GetObservations().HasObservation(ObservationType.CorrectionAge);
        }

        private static bool AtSite(PositioningObservationEventArgs e)
        {
            Coordinates position = e.GetObservations().GetObservation(ObservationType.Coordinate).Coordinates;
            return position.Latitude == ReceiverFixture.Site[0] && position.Longitude == ReceiverFixture.Site[1] && position.Height == ReceiverFixture.Site[2];
        }
    }
}
