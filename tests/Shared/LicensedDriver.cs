using System;
using System.Linq;
using System.Reflection;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Licensing.Internal;

namespace Brimeto.Tests.Shared
{
    /// <summary>
    /// Begins behind the licence check: the licence is the real AppLicense, read through
    /// TALicenseVerifier from this test licence (no key, no application id of the product), and the
    /// driver is built the way DriverManagerBase.CreateDriver builds it once its check has passed.
    /// </summary>
    internal static class LicensedDriver
    {
        public const string ApplicationId = "6f1c2a7e-3b44-4c55-9d11-0a2b3c4d5e6f";
        private const string Serial = "TEST-HOST";

        private const string Xml = "<license><serialnumber>" + Serial + "</serialnumber><product><guid>" + ApplicationId +
                                   "</guid><type>full</type><expiration>2999-01-01</expiration><applicationdata></applicationdata></product></license>";

        public static IApplicationLicense License()
        {
            return new AppLicense(new LicenseFile(new TALicenseVerifier(() => Xml, () => Serial)), ApplicationId, Serial);
        }

        public static IDriver Create(Assembly driverAssembly, IApplicationLicense license = null)
        {
            Type driverType = driverAssembly.GetTypes().Single(t => t.GetCustomAttributes(typeof(SensorDriverAttribute), false).Any());
            ConstructorInfo constructor = driverType.GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(IApplicationLicense) }, null);
            return (IDriver)constructor.Invoke(new object[] { license ?? License() });
        }

        /// <summary>
        /// Settings for a connection type with a parameter of each type the sensor lists for it.
        /// </summary>
        public static ConnectionSettings Settings(ISensor sensor, ConnectionType type)
        {
            return new ConnectionSettings(type, sensor.ListSupportedConnectionParameterTypes(type).Select(sensor.CreateConnectionParameter).ToArray());
        }
    }

    /// <summary>
    /// The test's own licence that holds the advanced products: it answers true to the two advanced
    /// questions and hands the rest to the shared test licence. Only tests build a driver with it.
    /// </summary>
    internal sealed class AdvancedLicense : IApplicationLicense
    {
        private readonly IApplicationLicense _license = LicensedDriver.License();

        public LicenseType Type => _license.Type;

        public string ApplicationId => _license.ApplicationId;

        public string HostSerialNumber => _license.HostSerialNumber;

        public bool IsSensorDriverAllowed(string sensorModel) => _license.IsSensorDriverAllowed(sensorModel);

        public bool IsGNSSAdvancedAllowed() => true;

        public bool IsTotalStationAdvancedAllowed() => true;
    }
}
