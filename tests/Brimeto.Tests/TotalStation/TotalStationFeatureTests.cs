using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.InstrumentErrors;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Observations;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Search;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.TargetAiming;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Targets;
using Brimeto.Brasatec.Interfaces.TotalStation;
using Brimeto.Brasatec.Interfaces.TotalStation.Corrections;
using Brimeto.Brasatec.Interfaces.TotalStation.Observations;
using Brimeto.Brasatec.Interfaces.TotalStation.Search;
using Brimeto.Brasatec.Interfaces.TotalStation.TargetAiming;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;
using Xunit;

namespace Brimeto.Tests.TotalStation
{
    // Each feature is the least a driver supplies; the rules under test are the bases' own.
    public class TotalStationFeatureTests
    {
        private static readonly WorkingMode[] Modes = { WorkingMode.Manual, WorkingMode.AutoLock };

        private static ObservationContainer Observe(params IObservation[] observations) => new ObservationContainer(observations);

        private class Measurement : BrasatecMeasurementBase
        {
            public override IEnumerable<MeasurementType> ListSupportedMeasurementTypes() => new[] { MeasurementType.Angles, MeasurementType.AnglesDistances };
            public override IEnumerable<MeasurementParameterType> ListSupportedMeasurementParameterTypes(MeasurementType t) => new[] { MeasurementParameterType.Speed };
            public override IMeasurementParameter CreateMeasurementParameter(MeasurementParameterType t) => new MeasurementParameterDistancePrecision(0.002, 0.001, 0.01);
            public override void CancelMeasure() { }
            public override IObservationContainer Measure(MeasurementSettings settings) => settings.MeasurementType == MeasurementType.Angles
                ? Observe(new AngleObservation(1.25, 1.5)) : Observe(new AngleObservation(1.25, 1.5), new DistanceObservation(12.345));
        }

        [Fact]
        public void MeasurementReturnsAnglesAndDistancesAsRequested()
        {
            var measurement = new Measurement();
            var precision = (IMeasurementParameterDistancePrecision)measurement.CreateMeasurementParameter(MeasurementParameterType.DistancePrecision);
            precision.StandardDeviation = 0.01;

            var angles = measurement.EndMeasure(measurement.BeginMeasure(new MeasurementSettings(MeasurementType.Angles), null));
            var full = measurement.EndMeasure(measurement.BeginMeasure(new MeasurementSettings(MeasurementType.AnglesDistances, new[] { precision }), null));

            Assert.Equal(1.25, angles.GetObservation<IAngleObservation>().Angles.HorizontalAngle);
            Assert.False(angles.HasObservation<IDistanceObservation>());
            Assert.Equal(12.345, full.GetObservation<IDistanceObservation>().SlopeDistance);
            Assert.Throws<ArgumentOutOfRangeException>(() => precision.StandardDeviation = 0.011);
            Assert.Throws<ArgumentException>(() => new MeasurementSettings(MeasurementType.AnglesDistances, new[] { new MeasurementParameterSpeed(), new MeasurementParameterSpeed() }));
        }

        [Fact]
        public void EachDefaultTargetReportsItsType()
        {
            var ids = new[] { 1, 2 };
            var manual = WorkingMode.Manual;
            var targets = new ITarget[]
            {
                new DefaultDirectReflexTarget(), new DefaultDirectReflexAdvancedTarget(1, 100, 2, 50), new DefaultDirectReflexHighPowerLaserTarget(0.1),
                new DefaultGreenHighPowerLaserTarget(GreenHighPowerLaserMode.PointLaser, 10), new DefaultPrismTarget(), new DefaultPrismAdvancedTarget(Modes, manual),
                new DefaultPrismIdTarget(Modes, manual, ids, 1), new DefaultPrismWithSizeTarget(Modes, manual, 0.05), new DefaultPrismFinelockTarget(),
                new DefaultPrismFinelockLongRangeTarget(), new DefaultPrismLongRangeTarget(), new DefaultPrism360DegreeTarget(Modes, manual, 0.1),
                new DefaultCateye360DegreeTarget(Modes, manual, 0.02), new DefaultCateyeStickerTarget(Modes, manual, 0.02),
                new DefaultReflectiveFoilStickerTarget(Modes, manual, 0.06), new DefaultBrimeto360MiniTarget(Modes, manual, ids, 1),
                new DefaultBrimetoActiveTrack360Target(Modes, manual, ids, 2),
            };

            Assert.Equal(new List<TargetType>
            {
                TargetType.DirectReflex, TargetType.DirectReflexAdvanced, TargetType.DirectReflexHighPowerLaserPointer, TargetType.GreenHighPowerLaser,
                TargetType.Prism, TargetType.PrismAdvanced, TargetType.PrismId, TargetType.PrismWithSize, TargetType.PrismFineLock,
                TargetType.PrismFineLockLongRange, TargetType.PrismLongRange, TargetType.Big360Degree, TargetType.Cateye360Degree,
                TargetType.CateyeSticker, TargetType.ReflectiveFoilSticker, TargetType.Brimeto360Mini, TargetType.BrimetoActiveTrack360,
            }, targets.Select(t => t.TargetType).ToList());
        }

        private class Targets : BrasatecTargetsBase
        {
            private ITarget _target;
            public override IEnumerable<TargetType> ListSupportedTargetTypes() => new[] { TargetType.DirectReflex };
            public override ITarget GetTarget() => _target;
            public override void SetTarget(ITarget target) { _target = target; OnTargetChanged(target); }
            public override ITarget CreateTarget(TargetType type) => new DefaultDirectReflexTarget();
        }

        [Fact]
        public void TargetIsSetAndGotWithItsLaserPointerAndLimits()
        {
            var targets = new Targets();
            ITarget changed = null;
            targets.TargetChanged += (s, e) => changed = e.Target;
            var reflex = (IDirectReflexTarget)targets.CreateTarget(TargetType.DirectReflex);
            var prismId = new DefaultPrismIdTarget(Modes, WorkingMode.Manual, new[] { 1, 2, 3 }, 1);
            reflex.UseLaserPointer = true;

            targets.EndSetTarget(targets.BeginSetTarget(reflex, null));

            Assert.True(((IDirectReflexTarget)targets.EndGetTarget(targets.BeginGetTarget(null))).UseLaserPointer);
            Assert.Same(reflex, changed);
            Assert.False(targets.IsSupported(TargetType.Prism));
            Assert.Throws<ArgumentException>(() => prismId.TargetId = 4);
            Assert.Throws<ArgumentException>(() => prismId.WorkingMode = WorkingMode.SearchLock);
        }

        private class SingleSearch : BrasatecSearchBase
        {
            public override IEnumerable<SearchParameterType> ListSupportedParameterTypes() => new[] { SearchParameterType.RelativeAngles };
            public override ISearchParameter CreateParameter(SearchParameterType t) => new SearchParameterRelativeAngles(-0.1, 0.1, -0.2, 0.2);
            public override bool IsTargetSupported(ITarget target) => true;
            public override void CancelSearch() { }
            public override void Search(ISearchParameter parameter)
            {
                SearchState = SearchState.SearchInProgress;
                OnNewSearchObservations(new SearchObservationsEventArgs(Observe(new AngleObservation(0.5, 1.5))));
                SearchState = SearchState.SearchFinished;
            }
        }

        [Fact]
        public void SearchKeepsAnglesWithinLimitsAndReportsWhatItFound()
        {
            var search = new SingleSearch();
            var states = new List<SearchState>();
            IObservationContainer found = null;
            search.SearchStateChanged += (s, e) => states.Add(e.SearchState);
            search.NewSearchObservations += (s, e) => found = e.GetObservation();
            var relative = (ISearchParameterRelativeAngles)search.CreateParameter(SearchParameterType.RelativeAngles);

            relative.HorizontalAngle = 0.2;
            search.EndSearch(search.BeginSearch(relative, null));

            Assert.Throws<ArgumentOutOfRangeException>(() => relative.VerticalAngle = 0.11);
            Assert.Equal(new List<SearchState> { SearchState.SearchInProgress, SearchState.SearchFinished }, states);
            Assert.Equal(0.5, found.GetObservation<IAngleObservation>().Angles.HorizontalAngle);
        }

        private class MultiTargetSearch : BrasatecMultiTargetSearchBase
        {
            protected override IEnumerable<SearchParameterType> SupportedTypes => new[] { SearchParameterType.SearchParameterAbsoluteAngles };
            public override ISearchParameter CreateParameter(SearchParameterType t) => new SearchParameterAbsoluteAngles(0, Math.PI, 1.5);
            public override void Search(IEnumerable<ISearchParameter> parameters) => OnNewSearchProgress(new SearchProgressEventArgs(100));
            public override void CancelSearch() { }
        }

        [Fact]
        public void MultiTargetSearchSupportsItsOwnTypesAndReportsProgress()
        {
            var search = new MultiTargetSearch();
            var progress = new List<int>();
            search.NewSearchProgress += (s, e) => progress.Add(e.Percentage);

            search.EndSearch(search.BeginSearch(new[] { search.CreateParameter(SearchParameterType.SearchParameterAbsoluteAngles) }, null));

            Assert.Equal(new[] { 100 }, progress);
            Assert.False(search.IsSupported(SearchParameterType.SearchParameterView));
            Assert.Throws<ArgumentOutOfRangeException>(() => new SearchProgressEventArgs(101));
        }

        private class Tracking : BrasatecTrackingBase
        {
            public override IEnumerable<TrackingMode> ListSupportedTrackingModes() => new[] { TrackingMode.Standard };
            public override bool IsTargetSupported(ITarget target) => true;
            public override bool IsTargetSupported(ITarget target, TrackingMode mode) => true;
            public override void StartTracking() { }
            public override void StopTracking() => TrackingState = TrackingState.Stopped;
            public override void StartTracking(TrackingMode mode)
            {
                TrackingState = TrackingState.Tracking;
                OnNewTrackingObservations(new TrackingObservationsEventArgs(Observe(new DistanceObservation(5)), null));
            }
        }

        [Fact]
        public void TrackingRaisesEachStateAndItsObservations()
        {
            var tracking = new Tracking();
            var states = new List<TrackingState>();
            double distance = 0;
            tracking.TrackingStateChanged += (s, e) => states.Add(e.TrackingState);
            tracking.NewTrackingObservations += (s, e) => distance = e.GetMeasurement().GetObservation<IDistanceObservation>().SlopeDistance;

            tracking.EndStartTracking(tracking.BeginStartTracking(TrackingMode.Standard, null));
            tracking.EndStopTracking(tracking.BeginStopTracking(null));

            Assert.Equal(new List<TrackingState> { TrackingState.Tracking, TrackingState.Stopped }, states);
            Assert.Equal(5, distance);
            Assert.False(tracking.IsSupported(TrackingMode.Fast));
        }

        private class Aiming : BrasatecTargetAimingBase
        {
            private ITargetAimingParameter _parameter;
            public override IEnumerable<TargetAimingParameterType> ListSupportedParameterTypes() => new[] { TargetAimingParameterType.LostTargetFollowTime };
            public override ITargetAimingParameter CreateParameter(TargetAimingParameterType t) => new TargetAimingParameterLostTargetFollowTime(0, 10);
            public override void SetTargetAimingParameter(ITargetAimingParameter parameter) => _parameter = parameter;
            public override ITargetAimingParameter GetTargetAimingParameter(TargetAimingParameterType t) => _parameter;
        }

        [Fact]
        public void LostTargetFollowTimeStaysWithinLimits()
        {
            var aiming = new Aiming();
            var type = TargetAimingParameterType.LostTargetFollowTime;
            var followTime = (ITargetAimingParameterLostTargetFollowTime)aiming.CreateParameter(type);

            followTime.LostTargetFollowTime = 10;
            aiming.EndSetTargetAimingParameter(aiming.BeginSetTargetAimingParameter(followTime, null));

            Assert.Same(followTime, aiming.EndGetTargetAimingParameter(aiming.BeginGetTargetAimingParameter(type, null)));
            Assert.Throws<ArgumentOutOfRangeException>(() => followTime.LostTargetFollowTime = 10.5);
            Assert.Throws<ArgumentOutOfRangeException>(() => followTime.LostTargetFollowTime = -1);
        }

        private class Corrections : BrasatecCorrectionValuesBase
        {
            public override T GetError<T>() => typeof(T) == typeof(IOpticalCollimationError)
                ? (T)(object)new OpticalCollimationError(0.0002, 0.0003)
                : throw new OperationNotSupportedException("Error not available.");
        }

        [Fact]
        public void InstrumentErrorsAreReadByTheirType()
        {
            var corrections = new Corrections();

            var optical = corrections.EndGetError<IOpticalCollimationError>(corrections.BeginGetError<IOpticalCollimationError>(null));

            Assert.Equal(0.0002, optical.HorizontalAngle);
            Assert.Equal(0.0003, optical.VerticalAngle);
            Assert.Throws<OperationNotSupportedException>(() => corrections.EndGetError<ITrunnionAxisError>(corrections.BeginGetError<ITrunnionAxisError>(null)));
        }

        private class Face : BrasatecFaceBase
        {
            private InstrumentFace _face = InstrumentFace.Face1;
            public override IEnumerable<InstrumentFace> ListSupportedInstrumentFaces() => new[] { InstrumentFace.Face1, InstrumentFace.Face2 };
            public override InstrumentFace GetFace() => _face;
            public override void ChangeFace() => _face = _face == InstrumentFace.Face1 ? InstrumentFace.Face2 : InstrumentFace.Face1;
        }

        [Fact]
        public void ChangeFaceTurnsToTheOtherFace()
        {
            var face = new Face();

            face.EndChangeFace(face.BeginChangeFace(null));

            Assert.Equal(InstrumentFace.Face2, face.EndGetFace(face.BeginGetFace(null)));
        }
    }
}
