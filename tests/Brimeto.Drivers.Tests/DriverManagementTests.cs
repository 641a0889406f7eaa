using System.Linq;
using Brimeto.Brasatec;
using Brimeto.Brasatec.DriverManagement;
using Brimeto.Tests.Shared;
using Xunit;

namespace Brimeto.Drivers.Tests
{
    public class DriverManagementTests
    {
        [Fact]
        public void RegistersEachDriverAssemblyListsAndCreatesItsDriver()
        {
            var manager = new DriverManager(new IsvDetails("Test ISV", LicensedDriver.ApplicationId));
            manager.AppLicenseCreator = isv => LicensedDriver.License();
            var assemblies = new[] { "Model5600", "Focus30", "RSeries", "SSeries" }
                .Select(n => System.Reflection.Assembly.Load("Brimeto.Brasatec.Driver." + n));

            foreach (var assembly in assemblies)
            {
                IDriverInformation info = manager.RegisterDriverAssembly(assembly).Single();

                Assert.Contains(manager.ListAvailableDrivers(), d => d.UniqueId == info.UniqueId);
                using (IDriver driver = manager.CreateDriver(info))
                    Assert.Equal(info.DisplayName, driver.Information.DisplayName);
            }
        }
    }
}
