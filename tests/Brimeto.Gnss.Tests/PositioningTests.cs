using System;
using System.Linq;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.Interfaces.Gnss.Satellites;
using Xunit;

namespace Brimeto.Gnss.Tests
{
    [Collection("receiver")]
    public class PositioningTests
    {
        private readonly ReceiverFixture _receiver;

        public PositioningTests(ReceiverFixture receiver)
        {
            _receiver = receiver;
        }

        [Fact]
        public void ObservationsCarryThePlacedPositionWithPrecisionDopsSatellitesAndSolution()
        {
            var positioning = _receiver.Get<IBrasatecPositioning>();
            var observations = new Events<PositioningObservationEventArgs>();
            positioning.NewPositioningObservations += observations.Add;
            var settings = new PositioningSettings();
            var rate = (IPositioningParameterRate)positioning.CreatePositioningParameter(PositioningParameterType.Rate);
            rate.Rate = PositionRate.Hz2;
            settings.Add(rate);
            settings.Add(positioning.CreatePositioningParameter(PositioningParameterType.MotionState));
            try
            {
                positioning.StartPositioning(settings);
                Assert.Equal(StreamingState.Started, positioning.CurrentStreamingState);
                IObservationContainer container = observations.WaitFor(e => e.GetObservations().HasObservation(ObservationType.Coordinate)).GetObservations();

                Coordinates coordinates = container.GetObservation(ObservationType.Coordinate).Coordinates;
                Assert.Equal(ReceiverFixture.Site[0], coordinates.Latitude, 9);
                Assert.Equal(ReceiverFixture.Site[1], coordinates.Longitude, 9);
                Assert.Equal(ReceiverFixture.Site[2], coordinates.Height, 6);
                Assert.Equal(SolutionType.AutonomousPosition, container.GetObservation(ObservationType.SolutionType).SolutionType);
                var dops = container.GetObservation(ObservationType.ExtendedDilutionOfPrecision);
                Assert.True(dops.PDOP > 0 && dops.HDOP < dops.PDOP && dops.VDOP < dops.PDOP);
                Assert.Equal(dops.HDOP, container.GetObservation(ObservationType.Precision).HorizontalPrecision, 9);
                Assert.InRange(container.GetObservation(ObservationType.Satellites).NumberOfSatellites, 4, 14);

                // Position rate: 2 Hz gives epochs about 0.5 s apart.
                DateTime first = observations.WaitFor(e => e.GetObservations().HasObservation(ObservationType.GpsTime)).GetObservations().GetObservation(ObservationType.GpsTime).GpsTime;
                DateTime second = observations.WaitFor(e => e.GetObservations().HasObservation(ObservationType.GpsTime)).GetObservations().GetObservation(ObservationType.GpsTime).GpsTime;
                Assert.InRange((second - first).TotalSeconds, 0.3, 0.8);
            }
            finally
            {
                positioning.NewPositioningObservations -= observations.Add;
                positioning.StopPositioning();
            }

            Assert.Equal(StreamingState.Stopped, positioning.CurrentStreamingState);
            Assert.Throws<ArgumentNullException>(() => positioning.StartPositioning(null));
        }

        [Fact]
        public void SatelliteMaskIsReadBackAndDisabledSystemsLeaveTheSkyList()
        {
            var satellites = _receiver.Get<IBrasatecSatellites>();
            var updates = new Events<SatelliteUpdateEventArgs>();
            satellites.SatellitesUpdate += updates.Add;
            SatelliteMask original = satellites.GetSatelliteMask();
            try
            {
                var elevation = (ISatelliteMaskParameterMinElevation)satellites.CreateSatelliteMaskParameter(SatelliteMaskParameterType.MinElevation);
                elevation.MinElevation = 25;
                var glonass = (ISatelliteMaskParameterTrackGlonass)satellites.CreateSatelliteMaskParameter(SatelliteMaskParameterType.Glonass);
                glonass.TrackGlonass = false;
                satellites.SetSatelliteMask(new SatelliteMask(new ISatelliteMaskParameter[] { elevation, glonass }));

                SatelliteMask mask = satellites.GetSatelliteMask();
                Assert.Equal(25, mask.Parameters.OfType<ISatelliteMaskParameterMinElevation>().Single().MinElevation);
                Assert.False(mask.Parameters.OfType<ISatelliteMaskParameterTrackGlonass>().Single().TrackGlonass);
                Assert.True(mask.Parameters.OfType<ISatelliteMaskParameterTrackGalileo>().Single().TrackGalileo);
                // A new parameter starts from the mask last set.
                Assert.Equal(25, ((ISatelliteMaskParameterMinElevation)satellites.CreateSatelliteMaskParameter(SatelliteMaskParameterType.MinElevation)).MinElevation);

                satellites.StartSatelliteStreaming();
                var sky = updates.WaitFor(e => e.SatelliteContainer.Satellites.Any()).SatelliteContainer.Satellites.ToList();
                Assert.Contains(sky, s => s.SatelliteType == SatelliteType.GpsLegacy && s.Used);
                Assert.All(sky.Where(s => s.Used), s => Assert.True(s.Elevation >= 25 && s.SatelliteType != SatelliteType.Glonass));

                ISatellite gps = sky.First(s => s.SatelliteType == SatelliteType.GpsLegacy && s.Used);
                satellites.SetSatelliteEnabled(gps, false);
                updates.Clear();
                var after = updates.WaitFor(e => e.SatelliteContainer.Satellites.Any()).SatelliteContainer.Satellites;
                Assert.False(after.Single(s => s.Number == gps.Number && s.SatelliteType == gps.SatelliteType).Used);
                satellites.SetSatelliteEnabled(gps, true);

                Assert.Throws<ArgumentNullException>(() => satellites.SetSatelliteMask(null));
                Assert.Contains(SatelliteType.Rtx, satellites.ListSupportedSatelliteTypes());
            }
            finally
            {
                satellites.SatellitesUpdate -= updates.Add;
                satellites.StopSatelliteStreaming();
                satellites.SetSatelliteMask(original);
            }
        }
    }
}
