using System.Collections.Generic;

namespace Brimeto.Brasatec.DriverCommon
{
    /// <summary>
    /// Base of all drivers. Derived drivers supply their information and build their sensors; the
    /// base keeps the licence and the sensors it created, and disposes those that are still held
    /// when the driver is disposed.
    /// </summary>
    public abstract class DriverBase : IDriver
    {
        private readonly List<ISensor> _sensors = new List<ISensor>();

        private IDriverInformation _information;

        protected DriverBase(IApplicationLicense license)
        {
            License = license;
        }

        /// <summary>
        /// Built by CreateDriverInformation on first access and kept.
        /// </summary>
        public IDriverInformation Information
        {
            get
            {
                if (_information == null)
                {
                    _information = CreateDriverInformation();
                }

                return _information;
            }
        }

        public IApplicationLicense License { get; private set; }

        public string LicenseName
        {
            get { return Information.LicenseName; }
        }

        public virtual ISensor CreateSensor()
        {
            ISensor sensor = CreateSensorInternal();
            lock (_sensors)
            {
                _sensors.Add(sensor);
            }

            return sensor;
        }

        /// <summary>
        /// The sensor is dropped from this driver and disposed.
        /// </summary>
        public void RemoveSensor(ISensor sensor)
        {
            lock (_sensors)
            {
                _sensors.Remove(sensor);
            }

            sensor.Dispose();
        }

        public void Dispose()
        {
            ISensor[] sensors;
            lock (_sensors)
            {
                sensors = _sensors.ToArray();
                _sensors.Clear();
            }

            foreach (ISensor sensor in sensors)
            {
                sensor.Dispose();
            }
        }

        protected abstract ISensor CreateSensorInternal();

        protected abstract IDriverInformation CreateDriverInformation();
    }
}
