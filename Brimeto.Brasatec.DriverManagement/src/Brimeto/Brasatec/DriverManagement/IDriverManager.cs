using System.Collections.Generic;
using System.Reflection;

namespace Brimeto.Brasatec.DriverManagement
{
  /// Defines the public API of the driver manager that isv applications can use through the IDriverManager interface.
  public interface IDriverManager
  {
    /// <summary>
    /// Returns a new instance of the driver matching the given SensorDriverAttribute. Multiple calls to the method for the same SensorDriverAttribute return different instances
    /// of the driver.
    /// </summary>
    ///<exception cref="ArgumentException"> if the given driver information is unknown (ie. there was no driver registered that handles these IDriverInformation)</exception>
    IDriver CreateDriver(IDriverInformation driverInformation);

    /// <summary>
    /// Returns a list of all drivers compatible with this isv application.
    /// </summary>
    IList<IDriverInformation> ListAvailableDrivers();

    /// <summary>
    /// Registers a driver assembly. The assembly is checked against the license, and attributes are read to gather information about the driver and BRASATEC extensions it offers.
    /// </summary>
    /// <param name="assembly">the driver assembly</param>
    /// <returns>the driver information list</returns>
    /// <exception cref="InvalidDriverException"> if the assembly is not a valid driver</exception>
    IDriverInformation[] RegisterDriverAssembly(Assembly assembly);
  }
}
