using System;
using Brimeto.Brasatec;
using Brimeto.Brasatec.DriverManagement;
using Brimeto.Licensing.Internal;
using Xunit;

namespace Brimeto.Tests.Licensing
{
    public class LicenseTests
    {
        private const string AppId = "6f1c2a7e-3b44-4c55-9d11-0a2b3c4d5e6f";
        private const string OtherAppId = "0b9e8d7c-6a5f-4e3d-8c2b-1a0f9e8d7c6b";

        private static string LicenseXml(string serial, string expiration, string applicationData)
        {
            return "<license><serialnumber>" + serial + "</serialnumber><product><guid>" + AppId + "</guid>" +
                   "<type>full</type><expiration>" + expiration + "</expiration>" +
                   "<applicationdata>" + applicationData + "</applicationdata></product></license>";
        }

        private static AppLicense Load(string xml, string serial, string appId)
        {
            var verifier = new TALicenseVerifier(() => xml, () => serial);
            return new AppLicense(new LicenseFile(verifier), appId, serial);
        }

        [Fact]
        public void DriverManagerRefusesWithoutLicensingLibrary()
        {
            var manager = new DriverManager(new IsvDetails("Test ISV", OtherAppId));

            Assert.Throws<LicenseException>(() => manager.RegisterDriverAssembly(typeof(ISensor).Assembly));
        }

        [Fact]
        public void ProductFoundIsAllowed()
        {
            var license = Load(LicenseXml("SN-1", "2999-01-01", ""), "SN-1", AppId);

            Assert.Equal(AppId, license.ApplicationId);
            Assert.Equal("SN-1", license.HostSerialNumber);
            Assert.True(license.IsSensorDriverAllowed("AnyDriver"));
        }

        [Fact]
        public void UnknownApplicationExpiredAndWrongSerialAreRefused()
        {
            Assert.Throws<LicenseException>(() => Load(LicenseXml("SN-1", "2999-01-01", ""), "SN-1", OtherAppId));
            Assert.Throws<LicenseException>(() => Load(LicenseXml("SN-1", "2001-01-01", ""), "SN-1", AppId));
            Assert.Throws<LicenseException>(() => Load(LicenseXml("SN-1", "2999-01-01", ""), "SN-2", AppId));
        }

        [Fact]
        public void SensorDriversComeFromApplicationData()
        {
            var license = Load(LicenseXml("SN-1", "2999-01-01", "|SensorDriver:Model5600, RSeries|Features:x"), "SN-1", AppId);

            Assert.True(license.IsSensorDriverAllowed("rseries"));
            Assert.True(license.IsSensorDriverAllowed("Model5600"));
            Assert.False(license.IsSensorDriverAllowed("SSeries"));
        }
    }
}
