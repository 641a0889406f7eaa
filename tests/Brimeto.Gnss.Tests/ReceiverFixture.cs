using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Tests.Shared;
using EvreMex;
using Xunit;

namespace Brimeto.Gnss.Tests
{
    /// <summary>
    /// The RSeries driver, built behind the licence check, with one sensor connected over TCP/IP
    /// to the stand-in receiver, which stands at Site.
    /// </summary>
    public class ReceiverFixture : IDisposable
    {
        public static readonly double[] Site = { 46.51234, 6.63321, 512.75 };

        private readonly IDriver _driver;

        public ReceiverFixture() : this(null, 5017)
        {
        }

        protected ReceiverFixture(IApplicationLicense license, int port)
        {
            SimulatedGnssReceiver.PlaceAntenna(Site[0], Site[1], Site[2]);
            _driver = LicensedDriver.Create(Assembly.Load("Brimeto.Brasatec.Driver.RSeries"), license);
            Sensor = Connect(_driver, port);
        }

        public ISensor Sensor { get; private set; }

        public T Get<T>() where T : class, IBrasatecInterface
        {
            return Sensor.GetInterface<T>();
        }

        public static ISensor Connect(IDriver driver, int port)
        {
            ISensor sensor = driver.CreateSensor();
            ConnectionSettings settings = LicensedDriver.Settings(sensor, ConnectionType.TCPIP);
            var ip = settings.GetParameter<IConnectionParameterIPSettings>();
            ip.Host = "127.0.0.1";
            ip.Port = port;
            sensor.Connect(settings);
            return sensor;
        }

        public ISensor ConnectAnother(int port)
        {
            return Connect(_driver, port);
        }

        public void Dispose()
        {
            Sensor.Disconnect();
            Sensor.Dispose();
            _driver.Dispose();
        }
    }

    [CollectionDefinition("receiver")]
    public sealed class ReceiverCollection : ICollectionFixture<ReceiverFixture>
    {
    }

    /// <summary>
    /// Collects the values an event hands over and waits, bounded, for one that matches.
    /// </summary>
    public sealed class Events<T>
    {
        private readonly BlockingCollection<T> _items = new BlockingCollection<T>();

        public void Add(object sender, T item)
        {
            _items.Add(item);
        }

        public T WaitFor(Func<T, bool> match, int seconds = 8)
        {
            DateTime end = DateTime.UtcNow.AddSeconds(seconds);
            T item;
            while (_items.TryTake(out item, end - DateTime.UtcNow > TimeSpan.Zero ? end - DateTime.UtcNow : TimeSpan.Zero))
            {
                if (match(item))
                {
                    return item;
                }
            }

            throw new TimeoutException("No matching " + typeof(T).Name + " within " + seconds + " s");
        }

        public void Clear()
        {
            T item;
            while (_items.TryTake(out item))
            {
            }
        }
    }
}
