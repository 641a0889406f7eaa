using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.Interfaces.Debug;
using Brimeto.Brasatec.Interfaces.Display;
using Brimeto.Brasatec.Interfaces.Joystick;
using Brimeto.Brasatec.Interfaces.StatusLight;
using Xunit;
using Point = Brimeto.Brasatec.Interfaces.Display.Point;

namespace Brimeto.TotalStation.Tests
{
    /// <summary>
    /// The second face display, the joystick and the debug procedures of the S series.
    /// </summary>
    [Collection("S series")]
    public class InstrumentTests
    {
        private readonly SSeriesFixture _ts;

        public InstrumentTests(SSeriesFixture ts)
        {
            _ts = ts;
        }

        [Fact]
        public void DisplayElementsReachTheInstrumentScreen()
        {
            var display = _ts.Get<IBrasatecDisplayBeta>();
            // The S series' face 2 display has no F1 button.
            Assert.DoesNotContain(ButtonType.F1, display.ListSupportedButtonTypes());

            var text = display.CreateDisplayElement(DisplayElementType.Text);
            Assert.Equal(127, text.Bounds.Width);
            text.Start = new Point(10, 20);
            text.Text = "Hello";
            var image = display.CreateDisplayElement(DisplayElementType.Bitmap);
            image.Start = new Point(100, 40);
            image.Bitmap = Block(16, 8, 4);
            display.ClearDisplay();
            display.UpdateDisplay(new IDisplayElement[] { text, image });

            // A white 16 x 8 bitmap with a black 4 pixel wide stripe: 32 dark pixels.
            Assert.Equal(new[] { "Text 'Hello' at 10,20", "Bitmap 16x8 at 100,40, 32 dark" }, _ts.Device.Screen);

            display.ClearDisplay();
            Assert.Empty(_ts.Device.Screen);

            display.SetIllumination(true);
            Assert.True(display.GetIllumination());
            display.SetIllumination(false);
            Assert.False(display.GetIllumination());

            // A text that runs past the 128 pixel line (6 pixel glyphs) is refused by the device,
            // an empty one by the feature.
            text.Start = new Point(100, 0);
            Assert.Throws<DriverException>(() => display.UpdateDisplay(new IDisplayElement[] { text }));
            var empty = display.CreateDisplayElement(DisplayElementType.Text);
            Assert.Throws<ArgumentException>(() => display.UpdateDisplay(new[] { empty }));
            Assert.Throws<ArgumentNullException>(() => display.UpdateDisplay(null));
        }

        private static Bitmap Block(int width, int height, int darkColumns)
        {
            var bitmap = new Bitmap(width, height);
            for (int x = 0; x < width; x++)
            {
                for (int y = 0; y < height; y++)
                {
                    bitmap.SetPixel(x, y, x < darkColumns ? Color.Black : Color.White);
                }
            }

            return bitmap;
        }

        [Fact]
        public void JoystickTurnsThePointingAtTheGivenSpeed()
        {
            var joystick = _ts.Get<IBrasatecJoystick>();
            _ts.TurnTo(1.0, 1.5);
            SphericalAngles before = _ts.MeasureAngles();

            var turn = (IJoystickTurnVariableDirection)joystick.CreateTurn(JoystickTurnType.VariableDirection);
            turn.HorizontalSpeed = 0.5;
            var clock = Stopwatch.StartNew();
            joystick.StartJoystick(turn);
            Assert.Equal(TurningState.Turned, joystick.TurningState);
            Thread.Sleep(300);
            joystick.StopJoystick();
            double seconds = clock.Elapsed.TotalSeconds;
            Assert.Equal(TurningState.Stopped, joystick.TurningState);

            SphericalAngles after = _ts.MeasureAngles();
            double turned = after.HorizontalAngle - before.HorizontalAngle;
            Assert.InRange(turned, 0.5 * (seconds - 0.1), 0.5 * seconds);
            Assert.Equal(before.VerticalAngle, after.VerticalAngle, 6);

            // North on face 1 raises the telescope: the zenith angle gets smaller.
            var preset = (IJoystickTurnPresetDirection)joystick.CreateTurn(JoystickTurnType.PresetDirection);
            preset.Preset = DirectionPreset.North;
            preset.Speed = 0.4;
            joystick.StartJoystick(preset);
            Thread.Sleep(200);
            joystick.StopJoystick();
            SphericalAngles raised = _ts.MeasureAngles();
            Assert.InRange(after.VerticalAngle - raised.VerticalAngle, 0.4 * 0.1, 0.4 * 1.0);
            Assert.Equal(after.HorizontalAngle, raised.HorizontalAngle, 6);

            Assert.Throws<ArgumentNullException>(() => joystick.StartJoystick(null));
            Assert.Throws<ArgumentException>(() => joystick.CreateTurn((JoystickTurnType)99));
        }

        [Fact]
        public void DebugProceduresOccupyReleaseAndSimulate()
        {
            var debug = _ts.Get<IBrasatecDebugProcedures>();
            var statusLight = _ts.Get<IBrasatecStatusLight>();
            Assert.Equal(4, debug.ListSupportedProcedures().Count());

            debug.ExecuteProcedure(debug.GetWellKnownProcedure(WellKnownDebugProcedure.OccupySensor));
            try
            {
                Assert.Throws<SensorBusyException>(() => statusLight.GetStatusLightConfiguration(StatusLightType.GuideLight));
            }
            finally
            {
                debug.ExecuteProcedure(debug.GetWellKnownProcedure(WellKnownDebugProcedure.ReleaseSensor));
            }

            statusLight.GetStatusLightConfiguration(StatusLightType.GuideLight);

            // The target information is written to the caller's writer.
            var output = new Writer();
            debug.SetOutputWriter(output);
            debug.ExecuteProcedure(debug.ListSupportedProcedures().Single(p => p.Name == "PrintTargetDebugInfo"));
            Assert.NotEqual(string.Empty, output.Text.ToString());

            // A test case number the instrument does not know fails inside the procedure.
            IDebugProcedure simulate = debug.ListSupportedProcedures().Single(p => p.Name == "SimulateTestCase");
            simulate.Parameters.Single().Value = 99;
            var failure = Assert.Throws<DebugProcedureException>(() => debug.ExecuteProcedure(simulate));
            Assert.Contains("SimulateTestCase", failure.Message);
            Assert.NotNull(failure.InnerException);
            Assert.Throws<ArgumentNullException>(() => debug.ExecuteProcedure(null));
        }

        private sealed class Writer : IDebugOutputWriter
        {
            public readonly StringBuilder Text = new StringBuilder();

            public void Write(string message)
            {
                Text.Append(message);
            }

            public void WriteLine(string message)
            {
                Text.AppendLine(message);
            }
        }

        [Fact]
        public void FeaturesRefuseOnceTheSensorIsDisconnected()
        {
            // A second S series over its serial link, so the shared USB link stays connected.
            ISensor sensor = SSeriesFixture.Connect(_ts.Driver, ConnectionType.DeviceRS232);
            var statusLight = sensor.GetInterface<IBrasatecStatusLight>();
            statusLight.GetStatusLightConfiguration(StatusLightType.GuideLight);
            sensor.Disconnect();
            sensor.Dispose();
            Assert.Throws<NotConnectedException>(() => statusLight.GetStatusLightConfiguration(StatusLightType.GuideLight));
        }
    }
}
