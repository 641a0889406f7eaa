using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Components.Controls.Connection;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Connection;
using Xunit;
using P = Brimeto.Brasatec.Connection.ConnectionParameterType;

namespace Brimeto.Controls.Tests
{
    public class ConnectionControlTests
    {
        // Bluetooth takes a serial number and an address; RadioSingle takes the radio's socket settings.
        private class Sensor : SensorBase
        {
            public void Use(ConnectionSettings settings) => ConnectionSettings = settings;
            public override IEnumerable<ConnectionType> ListSupportedConnectionTypes() => new[] { ConnectionType.Usb, ConnectionType.BluetoothSocket, ConnectionType.RadioSingle };
            public override IEnumerable<P> ListSupportedConnectionParameterTypes(ConnectionType t) =>
                t == ConnectionType.BluetoothSocket ? new[] { P.SerialNumber, P.BluetoothSocketSettings } : t == ConnectionType.RadioSingle ? new[] { P.Socket } : new P[0];
            public override IConnectionParameter CreateConnectionParameter(P t) =>
                t == P.SerialNumber ? new ConnectionParameterSerialNumber() : t == P.BluetoothSocketSettings ? new ConnectionParameterBluetoothSocketSettings(null) : (IConnectionParameter)new ConnectionParameterRadioSingleSettings(3, 2, 1);
            public override IEnumerable<DisconnectMode> ListSupportedDisconnectModes() => new DisconnectMode[0];
            public override void Connect(ConnectionSettings s) { }
            public override void CancelConnect() { }
            public override void Disconnect() { }
            public override void Disconnect(DisconnectMode m) { }
            public override T GetInterface<T>() => null;
            public override IEnumerable<InterfaceType> ListSupportedInterfaceTypes() => new InterfaceType[0];
        }

        // Shows the dialog, picks the type, lets fill act on it, and hands it back closed.
        private static ConnectionSettingsDialog Show(Sensor sensor, ConnectionType type, Action<ConnectionSettingsDialog> fill)
        {
            var dialog = new ConnectionSettingsDialog(sensor);
            dialog.Shown += (s, e) => { Find<ComboBox>(dialog, "comboBoxConnectionType").SelectedItem = type; fill(dialog); };
            dialog.ShowDialog();
            return dialog;
        }

        private static T Find<T>(Form dialog, string name) where T : Control => (T)dialog.Controls.Find(name, true).Single();

        private static void Ok(ConnectionSettingsDialog d) => ((Button)d.AcceptButton).PerformClick();

        private static T One<T>(IEnumerable<IConnectionParameter> parameters) => parameters.OfType<T>().Single();

        [Fact]
        public void DialogReturnsTheChosenTypeAndParametersAndNothingOnCancel()
        {
            Sta.Run(() =>
            {
                var ok = Show(new Sensor(), ConnectionType.BluetoothSocket, d =>
                {
                    Find<TextBox>(d, "_textBoxSN").Text = "SN-4711";
                    Ok(d);
                });
                var cancelled = Show(new Sensor(), ConnectionType.BluetoothSocket, d => ((Button)d.CancelButton).PerformClick());

                Assert.Equal(ConnectionType.BluetoothSocket, ok.ConnectionType);
                Assert.Equal("SN-4711", One<IConnectionParameterSerialNumber>(ok.ConnectionParameters).SerialNumber);
                Assert.Null(cancelled.ConnectionParameters);
            });
        }

        [Fact]
        public void ParameterPanelsShowTheSensorsSettingsAndGiveThemBackAndAnEmptySerialNumberGivesNone()
        {
            Sta.Run(() =>
            {
                var sensor = new Sensor();
                sensor.Use(new ConnectionSettings(ConnectionType.BluetoothSocket, new IConnectionParameter[]
                    { new ConnectionParameterSerialNumber { SerialNumber = "SN-1" }, new ConnectionParameterBluetoothSocketSettings("AA:BB") }));

                var unchanged = Show(sensor, ConnectionType.BluetoothSocket, d => Ok(d)).ConnectionParameters;
                var emptied = Show(sensor, ConnectionType.BluetoothSocket, d => { Find<TextBox>(d, "_textBoxSN").Text = ""; Ok(d); }).ConnectionParameters;

                Assert.Equal("SN-1", One<IConnectionParameterSerialNumber>(unchanged).SerialNumber);
                Assert.Equal("AA:BB", One<IConnectionParameterBluetoothSocketSettings>(unchanged).Address);
                Assert.Empty(emptied.OfType<IConnectionParameterSerialNumber>());
                Assert.Equal("AA:BB", One<IConnectionParameterBluetoothSocketSettings>(emptied).Address);
            });
        }

        [Fact]
        public void RadioPanelGivesItsValuesAndOffersThemAgainNextTime()
        {
            // The panel keeps its values in the user's registry: controls.runsettings points HOME,
            // where Mono keeps it, at a folder of the tests' own.
            Sta.Run(() =>
            {
                var sensor = new Sensor();
                int[] chosen = null;
                // Values other than those shown, so an earlier run's stored values cannot pass for them.
                var first = Show(sensor, ConnectionType.RadioSingle, d =>
                {
                    var boxes = new[] { "_numericUpDownPort", "_numericUpDownChannel", "_numericUpDownNetworkId" }.Select(n => Find<NumericUpDown>(d, n)).ToArray();
                    foreach (var box in boxes) box.Value = box.Value % 50 + 1;
                    chosen = boxes.Select(b => (int)b.Value).ToArray();
                    Ok(d);
                });
                var again = Show(sensor, ConnectionType.RadioSingle, d => Ok(d));

                foreach (var parameters in new[] { first.ConnectionParameters, again.ConnectionParameters })
                {
                    var radio = One<IConnectionParameterRadioSettings>(parameters);
                    Assert.Equal(chosen, new[] { radio.Port, radio.Channel, radio.NetworkId });
                }
            });
        }

        [Fact]
        public void RadioPanelShowsTheSensorsRadioSettingsRatherThanTheStoredOnes()
        {
            Sta.Run(() =>
            {
                var sensor = new Sensor();
                // Values other than those offered from the stored settings, so they can only come from the sensor.
                var offered = One<IConnectionParameterRadioSettings>(Show(sensor, ConnectionType.RadioSingle, d => Ok(d)).ConnectionParameters);
                var given = new ConnectionParameterRadioSingleSettings(offered.Port % 50 + 1, offered.Channel % 29 + 1, offered.NetworkId % 50 + 1);
                sensor.Use(new ConnectionSettings(ConnectionType.RadioSingle, new IConnectionParameter[] { given }));

                var radio = One<IConnectionParameterRadioSettings>(Show(sensor, ConnectionType.RadioSingle, d => Ok(d)).ConnectionParameters);

                Assert.Equal(new[] { given.Port, given.Channel, given.NetworkId }, new[] { radio.Port, radio.Channel, radio.NetworkId });
            });
        }
    }
}
