using System.Linq;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Interfaces.Calibration;
using Brimeto.Brasatec.Interfaces.TotalStation.Calibration;
using Brimeto.Brasatec.Interfaces.TotalStation.Corrections;
using Brimeto.Brasatec.Interfaces.TotalStation.Observations;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;
using Xunit;

namespace Brimeto.TotalStation.Tests
{
    /// <summary>
    /// The S series calibrations, run through their steps with each step confirmed from a worker
    /// thread; a finished calibration stores its result as the instrument's correction values.
    /// </summary>
    [Collection("S series")]
    public class CalibrationTests
    {
        private readonly SSeriesFixture _ts;

        public CalibrationTests(SSeriesFixture ts)
        {
            _ts = ts;
        }

        private IBrasatecCalibration Calibration
        {
            get { return _ts.Get<IBrasatecCalibration>(); }
        }

        private IBrasatecCorrectionValues Corrections
        {
            get { return _ts.Get<IBrasatecCorrectionValues>(); }
        }

        [Fact]
        public void CalibrationsSaveTheMeasuredErrorsAndCancelKeepsTheOldOnes()
        {
            Assert.Equal(
                new CalibrationType[] { CalibrationTypeTotalStation.Compensator, CalibrationTypeTotalStation.CollimationError, CalibrationTypeTotalStation.TrunnionAxisError, CalibrationTypeTotalStation.Autolock, CalibrationTypeTotalStation.GreenHighPowerLaser },
                Calibration.ListSupportedCalibrationsTypes());

            // Collimation at a near horizontal sight, cancelled on its results step: nothing saved.
            _ts.TurnTo(1.0, 1.5);
            IOpticalCollimationError before = Corrections.GetError<IOpticalCollimationError>();
            CollimationErrorCalibration collimation = Calibration.GetCalibration(CalibrationTypeTotalStation.CollimationError);
            Assert.Throws<OperationCanceledException>(() => SSeriesFixture.RunCalibration(collimation, 1));
            Assert.Equal(before.HorizontalAngle, Corrections.GetError<IOpticalCollimationError>().HorizontalAngle);

            SSeriesFixture.RunCalibration(collimation);
            Assert.Equal(CalibrationState.Calibrated, collimation.Step2Results.State);
            Assert.Equal(CalibrationType.None, Calibration.ActiveCalibrationType);
            ICalibrationResultCollimationError measured = collimation.Step2Results.GetCalibrationResult(CalibrationResultTypeTotalStation.CollimationError);
            Assert.NotEqual(before.HorizontalAngle, measured.HorizontalAngle);
            IOpticalCollimationError after = Corrections.GetError<IOpticalCollimationError>();
            Assert.Equal(new[] { measured.HorizontalAngle, measured.VerticalAngle }, new[] { after.HorizontalAngle, after.VerticalAngle });

            // Trunnion axis at a steep sight.
            _ts.TurnTo(1.0, 1.0);
            double trunnionBefore = Corrections.GetError<ITrunnionAxisError>().Angle;
            TrunnionAxisErrorCalibration trunnion = Calibration.GetCalibration(CalibrationTypeTotalStation.TrunnionAxisError);
            SSeriesFixture.RunCalibration(trunnion);
            double trunnionMeasured = trunnion.Step2Results.GetCalibrationResult(CalibrationResultTypeTotalStation.TrunnionAxisError).Angle;
            Assert.NotEqual(trunnionBefore, trunnionMeasured);
            Assert.Equal(trunnionMeasured, Corrections.GetError<ITrunnionAxisError>().Angle);

            // Autolock, aimed at the stand-in's prism (18, 24, 0.5 m from the instrument), locked.
            var targets = _ts.Get<IBrasatecTargets>();
            _ts.TurnTo(System.Math.Atan2(18, 24), System.Math.Acos(0.5 / System.Math.Sqrt(18 * 18 + 24 * 24 + 0.5 * 0.5)));
            var prism = (IPrismAdvancedTarget)targets.CreateTarget(TargetType.PrismAdvanced);
            prism.WorkingMode = WorkingMode.AutomaticSingleTarget;
            targets.SetTarget(prism);
            AutolockCalibration autolock = Calibration.GetCalibration(CalibrationTypeTotalStation.Autolock);
            SSeriesFixture.RunCalibration(autolock);
            ICalibrationResultCollimationError tracker = autolock.Step6Results.GetCalibrationResult(CalibrationResultTypeTotalStation.CollimationError);
            ITrackerCollimationError storedTracker = Corrections.GetError<ITrackerCollimationError>();
            Assert.Equal(new[] { tracker.HorizontalAngle, tracker.VerticalAngle }, new[] { storedTracker.HorizontalAngle, storedTracker.VerticalAngle });

            // Green laser on a direct reflex target, measured on the wall in three faces.
            _ts.TurnTo(1.0, 1.5);
            targets.SetTarget(targets.CreateTarget(TargetType.DirectReflex));
            try
            {
                GreenHighPowerLaserCalibration laser = Calibration.GetCalibration(CalibrationTypeTotalStation.GreenHighPowerLaser);
                SSeriesFixture.RunCalibration(laser);
                ICalibrationResultGreenHighPowerLaserCollimationError gpl = laser.Step11Results.GetCalibrationResult(CalibrationResultTypeTotalStation.GreenHighPowerLaserCollimationError);
                IGreenHighPowerLaserCollimationError stored = Corrections.GetError<IGreenHighPowerLaserCollimationError>();
                Assert.Equal(new[] { gpl.HorizontalAngle, gpl.VerticalAngle }, new[] { stored.HorizontalAngle, stored.VerticalAngle });
                // Face 1 again after its two face changes.
                Assert.InRange(_ts.MeasureAngles().VerticalAngle, 0, System.Math.PI);
            }
            finally
            {
                targets.SetTarget(targets.CreateTarget(TargetType.Prism));
            }
        }

        [Fact]
        public void CalibrationsCheckTheirPositionAndTarget()
        {
            // The collimation needs a sight of 70..110 degrees; the position is reported back.
            _ts.TurnTo(2.0, 1.0);
            CollimationErrorCalibration collimation = Calibration.GetCalibration(CalibrationTypeTotalStation.CollimationError);
            var position = Assert.Throws<InvalidCalibrationPositionException>(() => SSeriesFixture.RunCalibration(collimation));
            Assert.True(position.IsVerticalAngleOutOfRange);
            Assert.Equal(1.0, position.Position.GetObservation<IAngleObservation>().Angles.VerticalAngle, 9);
            Assert.Equal(CalibrationType.None, Calibration.ActiveCalibrationType);

            // The trunnion axis needs a steep sight.
            _ts.TurnTo(2.0, 1.5);
            TrunnionAxisErrorCalibration trunnion = Calibration.GetCalibration(CalibrationTypeTotalStation.TrunnionAxisError);
            Assert.True(Assert.Throws<InvalidCalibrationPositionException>(() => SSeriesFixture.RunCalibration(trunnion)).IsVerticalAngleOutOfRange);
            var requirement = (ICalibrationRequirementVerticalAngle)trunnion.GetCalibrationRequirement(CalibrationRequirementTypeTotalstation.VerticalAngle);
            Assert.Equal(70 * System.Math.PI / 180, requirement.VerticalAngleMax, 9);

            // The green laser calibration needs a direct reflex target.
            GreenHighPowerLaserCalibration laser = Calibration.GetCalibration(CalibrationTypeTotalStation.GreenHighPowerLaser);
            Assert.Throws<WorkingModeException>(() => SSeriesFixture.RunCalibration(laser));

            // The compensator runs its single automatic step.
            CompensatorCalibration compensator = Calibration.GetCalibration(CalibrationTypeTotalStation.Compensator);
            SSeriesFixture.RunCalibration(compensator);
            Assert.Equal(CalibrationState.Calibrated, compensator.Step1Calibrate.State);
        }

        [Fact]
        public void AdvancedDirectReflexTargetSwitchesOffTheHighPowerLaserOfTheTargetBefore()
        {
            var targets = _ts.Get<IBrasatecTargets>();
            var highPower = (IDirectReflexTarget)targets.CreateTarget(TargetType.DirectReflexHighPowerLaserPointer);
            highPower.UseLaserPointer = true;
            targets.SetTarget(highPower);
            try
            {
                // The compensator calibration refuses while a laser is on.
                CompensatorCalibration compensator = Calibration.GetCalibration(CalibrationTypeTotalStation.Compensator);
                Assert.Throws<LaserPointerException>(() => SSeriesFixture.RunCalibration(compensator));

                targets.SetTarget(targets.CreateTarget(TargetType.DirectReflexAdvanced));
                SSeriesFixture.RunCalibration(compensator);
                Assert.Equal(CalibrationState.Calibrated, compensator.Step1Calibrate.State);
            }
            finally
            {
                targets.SetTarget(targets.CreateTarget(TargetType.DirectReflex));
                targets.SetTarget(targets.CreateTarget(TargetType.Prism));
            }
        }
    }
}
