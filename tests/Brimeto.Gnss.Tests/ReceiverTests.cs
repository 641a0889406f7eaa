using System;
using System.Linq;
using Brimeto.Brasatec;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Antenna;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.NMEA;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Calibration;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Antenna;
using Brimeto.Brasatec.Interfaces.Gnss.ElectronicBubble;
using Brimeto.Brasatec.Interfaces.Gnss.NMEAOutput;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.Interfaces.Gnss.Subscriptions;
using Brimeto.Brasatec.Interfaces.Power;
using Brimeto.Brasatec.Interfaces.SensorProperties;
using Brimeto.Brasatec.Interfaces.Subscriptions;
using EvreMex;
using Xunit;

namespace Brimeto.Gnss.Tests
{
    [Collection("receiver")]
    public class ReceiverTests
    {
        private readonly ReceiverFixture _receiver;

        public ReceiverTests(ReceiverFixture receiver)
        {
            _receiver = receiver;
        }

        [Fact]
        public void NmeaOutputIsConfiguredPerPortAndBluetoothPortsForceTheirSerialSettings()
        {
            var nmea = _receiver.Get<IBrasatecNmeaOutputBeta>();
            Assert.Equal(new NmeaDevicePort[] { NmeaDevicePort.BluetoothOne, NmeaDevicePort.BluetoothTwo, NmeaDevicePort.BluetoothThree, NmeaDevicePort.SerialOne, NmeaDevicePort.SerialTwo }, nmea.ListSupportedNmeaDevicePort().ToArray());
            var bluetooth = (OutputSettings)nmea.CreateNmeaOutputSettings(NmeaDevicePort.BluetoothTwo);
            bluetooth.Parity = Parity.Even;
            bluetooth.Baudrate = 115200;
            bluetooth.GGAOutputRate = OutputRate.OncePerSecond;
            nmea.ConfigureNmeaOutput(bluetooth);
            Assert.Equal(Parity.None, bluetooth.Parity);
            Assert.Equal(9600, bluetooth.Baudrate);

            Assert.Throws<NotSupportedException>(() => nmea.CreateNmeaOutputSettings(NmeaDevicePort.UsbSerial));
            Assert.Throws<ArgumentNullException>(() => nmea.ConfigureNmeaOutput(null));
        }

        [Fact]
        public void ExternalAntennaSetIsReadBack()
        {
            var antenna = _receiver.Get<IBrasatecAntenna>();
            Assert.Equal(new[] { AntennaType.External }, antenna.ListSupportedAntennaTypes().ToArray());
            antenna.SetAntenna(new AntennaExternal(183, "ZEPHYR-3-0042"));
            var external = (IAntennaExternal)antenna.GetAntenna(AntennaType.External);
            Assert.Equal(183, external.ID);
            Assert.Equal("ZEPHYR-3-0042", external.SerialNumber);
            Assert.Throws<ArgumentException>(() => antenna.GetAntenna(AntennaType.Internal));
            Assert.Throws<ArgumentNullException>(() => antenna.SetAntenna(null));
        }

        [Fact]
        public void CalibrationsRunThroughTheirStepsAndMakeTheBubbleAndTiltSensorReady()
        {
            var calibration = _receiver.Get<IBrasatecCalibration>();
            var bubble = _receiver.Get<IBrasatecElectronicBubbleBeta>();
            var tilted = _receiver.Get<IBrasatecTiltedMeasurementBeta>();
            Assert.Equal(new CalibrationType[] { CalibrationType.TiltSensorCalibration, CalibrationType.MagnetometerCalibration, CalibrationType.MagnetometerAlignment }, calibration.ListSupportedCalibrationsTypes().ToArray());
            Assert.Throws<LicenseException>(() => tilted.StartPositioning(1.8));

            // A cancel from the progress stops the calibration.
            CalibrationContainer alignment = calibration.GetCalibration(CalibrationType.MagnetometerAlignment);
            Confirm(alignment, cancelOnProgress: true);
            Assert.Throws<Brimeto.Brasatec.OperationCanceledException>(() => alignment.RunCalibrationBlocking(new ICalibrationParameter[0]));

            DateTime before = DateTime.UtcNow.AddSeconds(-1);
            foreach (CalibrationType type in new CalibrationType[] { CalibrationType.TiltSensorCalibration, CalibrationType.MagnetometerCalibration })
            {
                CalibrationContainer container = calibration.GetCalibration(type);
                Confirm(container, cancelOnProgress: false);
                container.RunCalibrationBlocking(new ICalibrationParameter[0]);
                Assert.Equal(CalibrationState.Calibrated, container.Steps.Single().State);
            }

            Assert.Equal(TiltSensorCalibrationState.Valid, tilted.GetTiltSensorCalibrationState());
            bubble.SetCalibrationAgeLimit(14);
            CalibrationAgeInformation age = bubble.GetCalibrationAgeInformation();
            Assert.Equal(14, age.CalibrationAgeLimit);
            Assert.InRange(age.LastCalibration, before, DateTime.UtcNow.AddSeconds(20));

            SimulatedGnssReceiver.LeanPole(1.25, -0.5);
            try
            {
                TiltValues tilt = bubble.GetTiltValues();
                Assert.Equal(1.25, tilt.X);
                Assert.Equal(-0.5, tilt.Y);
                Assert.Equal(ElectronicBubbleState.OnGood, bubble.ElectronicBubbleState);
                var values = new Events<TiltValuesChangedEventArgs>();
                bubble.TiltValuesChanged += values.Add;
                bubble.StartStreamingTiltValues();
                Assert.Equal(1.25, values.WaitFor(e => true).TiltValues.X);
                bubble.TiltValuesChanged -= values.Add;
            }
            finally
            {
                bubble.StopStreamingTiltValues();
                SimulatedGnssReceiver.LeanPole(0, 0);
            }
        }

        internal static void Confirm(CalibrationContainer container, bool cancelOnProgress)
        {
            var step = container.Steps.Single();
            step.StateChanged += (s, e) =>
            {
                if (e.State == CalibrationState.Confirmation)
                {
                    step.Confirm();
                }
                else if (cancelOnProgress && e.State == CalibrationState.Calibrate && e.Progress > 0)
                {
                    step.Cancel();
                }
            };
        }

        [Fact]
        public void OptionCodePowerPropertiesAndSubscriptionsComeFromTheReceiver()
        {
            var option = _receiver.Get<IBrasatecOptionCode>();
            option.InstallOptionCode("0123456789ABCDEF");
            Assert.StartsWith("Option code unknown.", Assert.Throws<BrasatecException>(() => option.InstallOptionCode("not-a-code")).Message);
            Assert.Throws<ArgumentNullException>(() => option.InstallOptionCode(null));
            Assert.Throws<ArgumentException>(() => option.InstallOptionCode(string.Empty));

            IInternalBattery battery = _receiver.Get<IBrasatecPower>().GetPowerSources<IInternalBattery>().Single();
            Assert.InRange(battery.Level, 80, 92);
            Assert.Equal(BatteryState.Normal, battery.State);

            var properties = _receiver.Get<IBrasatecSensorProperties>();
            Assert.Equal("5.10", properties.GetProperty<ISensorFirmwareProperty>().Value);
            Assert.Equal("5711R00417", properties.GetProperty<ISensorSerialNumberProperty>().Value);
            Assert.Equal(new DateTime(2027, 12, 1), properties.GetProperty<ISensorFirmwareWarrantyDateProperty>().Value);

            var subscriptions = _receiver.Get<IBrasatecSubscriptions>();
            ISubscription rtx = subscriptions.GetSubscription(SubscriptionTypeGnss.RTX);
            Assert.Equal(new DateTime(2025, 1, 1), rtx.Start);
            Assert.Equal(new DateTime(2027, 12, 31), rtx.End);
            Assert.True(subscriptions.HasSubscription(SubscriptionTypeGnss.xFill));
            Assert.False(subscriptions.HasSubscription(SubscriptionTypeGnss.RTXFast));
            Assert.Contains(SubscriptionTypeGnss.ViewPointRTX, subscriptions.ListSupportedSubscriptionTypes());
        }
    }
}
