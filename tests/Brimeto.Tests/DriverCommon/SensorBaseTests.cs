using System;
using System.Collections.Generic;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.Interfaces.Power;
using Xunit;
using Types = Brimeto.Brasatec.Interfaces.InterfaceType;

namespace Brimeto.Tests.DriverCommon
{
    public class SensorBaseTests
    {
        // The least a driver's sensor supplies; the rules under test are SensorBase's own.
        private class Sensor : SensorBase
        {
            public int ConnectedCalls;
            public override IEnumerable<ConnectionType> ListSupportedConnectionTypes() { return new ConnectionType[0]; }
            public override IEnumerable<DisconnectMode> ListSupportedDisconnectModes() { return new DisconnectMode[0]; }
            public override IEnumerable<ConnectionParameterType> ListSupportedConnectionParameterTypes(ConnectionType t) { return new ConnectionParameterType[0]; }
            public override IConnectionParameter CreateConnectionParameter(ConnectionParameterType t) { throw new ArgumentException(); }
            public override void Connect(ConnectionSettings s) { ConnectionState = ConnectionState.Connecting; ConnectionState = ConnectionState.Connected; }
            public override void CancelConnect() { }
            public override void Disconnect() { ConnectionState = ConnectionState.Disconnected; }
            public override void Disconnect(DisconnectMode m) { Disconnect(); }
            public override T GetInterface<T>() { return (T)(object)new Power(); }
            public override IEnumerable<InterfaceType> ListSupportedInterfaceTypes() { return new InterfaceType[] { Types.Power }; }
            protected override void OnConnected() { ConnectedCalls++; }
        }

        private class Power : Brimeto.Brasatec.DriverCommon.Interfaces.Power.BrasatecPowerBase
        {
            public override IEnumerable<T> GetPowerSources<T>() { return new T[0]; }
        }

        [Fact]
        public void ConnectAndDisconnectRaiseEachStateOnce()
        {
            var sensor = new Sensor();
            var states = new List<ConnectionState>();
            sensor.ConnectionStateChanged += (s, e) => states.Add(e.ConnectionState);

            sensor.EndConnect(sensor.BeginConnect(null, null));
            sensor.Disconnect();
            sensor.Disconnect();

            Assert.Equal(new List<ConnectionState> { ConnectionState.Connecting, ConnectionState.Connected, ConnectionState.Disconnected }, states);
            Assert.Equal(1, sensor.ConnectedCalls);
        }

        [Fact]
        public void GetInterfaceAnswersOnlyForSupportedTypes()
        {
            var sensor = new Sensor();

            Assert.NotNull(sensor.GetInterface(Types.Power));
            Assert.Null(sensor.GetInterface(Types.Joystick));
            Assert.True(sensor.IsSupported<IBrasatecPower>());
        }
    }
}
