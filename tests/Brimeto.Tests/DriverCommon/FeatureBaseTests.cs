using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brimeto.Brasatec.DriverCommon.Interfaces.Calibration;
using Brimeto.Brasatec.DriverCommon.Interfaces.Debug;
using Brimeto.Brasatec.DriverCommon.Interfaces.Display;
using Brimeto.Brasatec.DriverCommon.Interfaces.Joystick;
using Brimeto.Brasatec.DriverCommon.Interfaces.Power;
using Brimeto.Brasatec.DriverCommon.Interfaces.RadioConfiguration;
using Brimeto.Brasatec.DriverCommon.Interfaces.StatusLight;
using Brimeto.Brasatec.Interfaces.Calibration;
using Brimeto.Brasatec.Interfaces.Display;
using Brimeto.Brasatec.Interfaces.Power;
using Brimeto.Brasatec.Interfaces.RadioConfiguration;
using Brimeto.Brasatec.Interfaces.StatusLight;
using Xunit;

namespace Brimeto.Tests.DriverCommon
{
    public class FeatureBaseTests
    {
        private static CalibrationState RunConfirmingOrCancelling(bool confirm, Action<IEnumerable<ICalibrationParameter>> action, out CalibrationStepAutomatic step)
        {
            var automatic = step = new CalibrationStepAutomatic(AutomaticAction.Calibrate, action);
            var runner = new CalibrationRunner(s =>
            {
                if (s.State == CalibrationState.Confirmation)
                    Task.Run(() => { if (confirm) ((CalibrationStep)s).Confirm(); else ((CalibrationStep)s).Cancel(); });
            }, automatic);
            return runner.RunSteps(new ICalibrationParameter[0]);
        }

        [Fact]
        public void CalibrationRunnerRunsConfirmedStepsAndResetsCancelledOnes()
        {
            bool ran = false;
            CalibrationStepAutomatic step;

            Assert.Equal(CalibrationState.Calibrated, RunConfirmingOrCancelling(true, p => ran = true, out step));
            Assert.True(ran);
            Assert.Equal(CalibrationState.Calibrated, step.State);

            ran = false;
            Assert.Equal(CalibrationState.Canceled, RunConfirmingOrCancelling(false, p => ran = true, out step));
            Assert.False(ran);
            Assert.Equal(CalibrationState.Initial, step.State);
        }

        [Fact]
        public void BatteryLevelStaysWithinPercent()
        {
            var battery = new InternalBattery("Internal", 50, BatteryChargingState.NotCharging, BatteryState.Normal);

            Assert.Equal(50, battery.Level);
            Assert.Throws<ArgumentOutOfRangeException>(() => battery.Level = 101);
            Assert.Throws<ArgumentOutOfRangeException>(() => new InternalBattery("Internal", -1, BatteryChargingState.NotCharging, BatteryState.Normal));
            Assert.Throws<ArgumentException>(() => new InternalBattery("", 50, BatteryChargingState.NotCharging, BatteryState.Normal));
        }

        [Fact]
        public void StatusLightAcceptsOnlySupportedStatesAndBrightness()
        {
            var light = new StatusLightConfiguration(StatusLightType.GuideLight, StatusLightState.On,
                new[] { StatusLightState.On, StatusLightState.Off });

            Assert.Equal(100, light.Brightness);
            light.LightState = StatusLightState.Off;
            Assert.Equal(StatusLightState.Off, light.LightState);
            Assert.Throws<ArgumentException>(() => light.LightState = StatusLightState.Red);
            Assert.Throws<ArgumentOutOfRangeException>(() => light.Brightness = 150);
        }

        [Fact]
        public void JoystickTurnSpeedIsBoundedByMaximum()
        {
            var preset = new JoystickTurnPresetDirection(1.5);
            var variable = new JoystickTurnVariableDirection(1.5);

            preset.Speed = 1.5;
            variable.HorizontalSpeed = -1.5;
            Assert.Throws<ArgumentOutOfRangeException>(() => preset.Speed = 1.6);
            Assert.Throws<ArgumentOutOfRangeException>(() => preset.Speed = -0.1);
            Assert.Throws<ArgumentOutOfRangeException>(() => variable.VerticalSpeed = -1.6);
        }

        [Fact]
        public void DisplayTextMustFitItsBounds()
        {
            var text = new DisplayElementText(new Rectangle(0, 0, 127, 63));

            text.Text = "Hello";
            Assert.Equal(DisplayElementType.Text, text.Type);
            Assert.Throws<ArgumentException>(() => text.Text = "");
            Assert.Throws<ArgumentException>(() => text.Text = new string('x', 65));
            Assert.Throws<ArgumentOutOfRangeException>(() => text.Start = new Point(200, 0));
        }

        [Fact]
        public void DisplayElementsOfAnOffsetAreaStartAtItsCornerAndTakeStartsAcrossIt()
        {
            var bounds = new Rectangle(10, 10, 100, 50);
            var text = new DisplayElementText(bounds);
            var image = new DisplayElementBitmap(bounds, new System.Drawing.Size(16, 8));

            Assert.Equal(10, text.Start.X);
            Assert.Equal(10, image.Start.Y);
            text.Start = new Point(105, 55);
            image.Start = new Point(105, 55);
            Assert.Throws<ArgumentOutOfRangeException>(() => text.Start = new Point(111, 20));
            Assert.Throws<ArgumentOutOfRangeException>(() => image.Start = new Point(20, 61));
        }

        [Fact]
        public void DebugProcedureParameterReportsItsValueType()
        {
            var parameter = new DebugProcedureParameter<int>("Count", "How many", 3);

            Assert.Equal(typeof(int), parameter.Type);
            Assert.Equal(3, parameter.Value);
        }

        [Fact]
        public void RadioChannelAndNetworkStayWithinLimits()
        {
            var radio = new RadioConfiguration(RadioMode.Floating, 1, 8, 1, 255, 1, 1);

            radio.Channel = 8;
            Assert.Equal(8, radio.Channel);
            Assert.Throws<ArgumentOutOfRangeException>(() => radio.Channel = 9);
            Assert.Throws<ArgumentOutOfRangeException>(() => radio.NetworkId = 0);
        }
    }
}
