using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon.Interfaces.Servo;
using Brimeto.Brasatec.Interfaces.Calibration;
using Brimeto.Brasatec.Interfaces.Servo;
using Brimeto.Brasatec.Interfaces.TotalStation.Observations;
using Brimeto.Tests.Shared;
using EvreMex;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Brimeto.TotalStation.Tests
{
    /// <summary>
    /// One S series sensor, built behind the licence check and connected to the stand-in over USB
    /// (ConnectionType.Device), shared by every test class and disconnected at the end.
    /// </summary>
    public sealed class SSeriesFixture : IDisposable
    {
        public SSeriesFixture()
        {
            Driver = LicensedDriver.Create(Assembly.Load("Brimeto.Brasatec.Driver.SSeries"));
            Sensor = Connect(Driver, ConnectionType.Device);
        }

        public IDriver Driver { get; private set; }

        public ISensor Sensor { get; private set; }

        public static ISensor Connect(IDriver driver, ConnectionType type)
        {
            ISensor sensor = driver.CreateSensor();
            sensor.Connect(LicensedDriver.Settings(sensor, type));
            return sensor;
        }

        public T Get<T>() where T : class, IBrasatecInterface
        {
            return Sensor.GetInterface<T>();
        }

        /// <summary>
        /// The simulated instrument behind the sensor (its wrapper's device), to see what reached it.
        /// </summary>
        public SimulatedTotalStation Device
        {
            get
            {
                object wrapper = Member(Sensor, "Wrapper");
                return (SimulatedTotalStation)Member(wrapper, "m_TotalStation");
            }
        }

        private static object Member(object owner, string name)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                PropertyInfo property = type.GetProperty(name, flags | BindingFlags.DeclaredOnly);
                if (property != null)
                {
                    return property.GetValue(owner);
                }

                FieldInfo field = type.GetField(name, flags | BindingFlags.DeclaredOnly);
                if (field != null)
                {
                    return field.GetValue(owner);
                }
            }

            throw new MissingMemberException(owner.GetType().Name, name);
        }

        public void TurnTo(double hz, double v)
        {
            Get<IBrasatecServo>().TurnTo(new TurnToParameterAngle(hz, v));
            // A measurement brings the wrapper's idle angles (and so its face) up to date.
            MeasureAngles();
        }

        public SphericalAngles MeasureAngles()
        {
            return Get<IBrasatecMeasurement>().Measure(new MeasurementSettings(MeasurementType.Angles)).GetObservation<IAngleObservation>().Angles;
        }

        /// <summary>
        /// Runs the calibration the way an application does: RunCalibrationBlocking on this thread
        /// while a worker confirms each step that waits for confirmation (or cancels the step
        /// numbered cancelAt, counted from 0).
        /// </summary>
        public static void RunCalibration(CalibrationContainer calibration, int cancelAt = -1)
        {
            ICalibrationStep[] steps = calibration.Steps.ToArray();
            bool done = false;
            var worker = new Thread(() =>
            {
                while (!Volatile.Read(ref done))
                {
                    for (int i = 0; i < steps.Length; i++)
                    {
                        if (steps[i].State == CalibrationState.Confirmation)
                        {
                            if (i == cancelAt)
                            {
                                steps[i].Cancel();
                            }
                            else
                            {
                                steps[i].Confirm();
                            }
                        }
                    }

                    Thread.Sleep(10);
                }
            }) { IsBackground = true };
            worker.Start();
            try
            {
                calibration.RunCalibrationBlocking(new ICalibrationParameter[0]);
            }
            finally
            {
                Volatile.Write(ref done, true);
                worker.Join();
            }
        }

        public void Dispose()
        {
            try
            {
                Sensor.Disconnect();
            }
            finally
            {
                Sensor.Dispose();
                Driver.Dispose();
            }
        }
    }

    [CollectionDefinition("S series")]
    public class SSeriesCollection : ICollectionFixture<SSeriesFixture>
    {
    }
}
