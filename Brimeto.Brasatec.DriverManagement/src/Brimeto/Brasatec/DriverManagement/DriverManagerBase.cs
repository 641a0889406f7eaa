/*
 * Keeps a registry of sensor drivers, keyed by unique id and version, and builds driver instances
 * from it through reflection. Assemblies enter the registry by explicit registration or, once per
 * instance, by reading the DriverAssemblies section of the application's config file, which
 * registers each listed assembly in turn. Registration checks the assembly version and the license
 * for every attributed type. Creation calls the stored type's non-public constructor with the
 * application license, which comes from a delegate the subclass assigns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Brimeto.Licensing.Internal;

namespace Brimeto.Brasatec.DriverManagement
{
  public abstract class DriverManagerBase : IDriverManager
  {
    /// <summary>
    /// Holds at most one entry per unique id and version pair, because registration reuses a
    /// matching entry instead of adding another. The SingleOrDefault lookups depend on this.
    /// </summary>
    private readonly List<DriverMetadata> _drivers = new List<DriverMetadata>();
    private readonly IIsvDetails _isvDetails;
    /// <summary>
    /// Set before the scan starts, so the RegisterDriverAssembly calls made during the scan, which
    /// would scan again, return at once instead of recursing.
    /// </summary>
    private bool _scannedConfigFile;

    internal Func<IIsvDetails, IApplicationLicense> AppLicenseCreator { get; set; }
    internal Func<string> ConfigFilePathCreator { get; set; }

    public DriverManagerBase(IIsvDetails isvDetails)
    {
      if (isvDetails == null) throw new ArgumentNullException("isvDetails");

      _isvDetails = isvDetails;
    }

    public IDriver CreateDriver(IDriverInformation driverInformation)
    {
      if (driverInformation == null) throw new ArgumentNullException("Driver information.");

      // Only registered drivers are found here. This method does not trigger the config file scan,
      // so ListAvailableDrivers or RegisterDriverAssembly must run first for config-listed drivers
      // to be known.
      DriverMetadata metaData = _drivers.SingleOrDefault(d => d.IncludesEqualDriverInformation(driverInformation));
      if (metaData == null)
        throw new ArgumentException("No driver known which matches the given IDriverInformation.", "driver information");

      Type driverType = metaData.DriverType;

      IApplicationLicense appLicense = null;
      if (NeedsLicenseCheck(metaData.Driver, _isvDetails))
        appLicense = AppLicenseCreator(_isvDetails);

      // The driver type must declare a non-public instance constructor taking exactly one
      // AppLicense argument; a public constructor is not matched with these flags.
      ConstructorInfo constructor = driverType.GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(AppLicense) }, null);
      if (constructor == null) throw new InvalidDriverException(string.Format("'{0}' has no suitable constructor", driverType));

      try
      {
        var driver = (IDriver)constructor.Invoke(new object[] { appLicense });
        return driver;
      }
      catch (TargetInvocationException ex)
      {
        // Wrap in invalid driver exception so the actual exception doesn't spread outside the API
        throw new InvalidDriverException(string.Format("Failed to load {0} driver.", metaData.Driver.DisplayName), ex);
      }
    }

    public IList<IDriverInformation> ListAvailableDrivers()
    {
      ScanConfiguredDrivers(_isvDetails);

      // Returns a copy, so callers that change the list do not alter the registry.
      var driverInfos = new List<IDriverInformation>(_drivers.Select(d => d.Driver));
      return driverInfos;
    }

    public virtual IDriverInformation[] RegisterDriverAssembly(Assembly assembly)
    {
      if (assembly == null) throw new ArgumentNullException("Assembly");

      // The license is created before the config scan, so if creating it fails, no assembly listed
      // in the config file is loaded.
      IApplicationLicense appLicense = AppLicenseCreator(_isvDetails);

      ScanConfiguredDrivers(_isvDetails);


      var drivers = _drivers;
      var driversInAssembly = new List<IDriverInformation>();
      try
      {
        Version driverVersion = assembly.GetName().Version;
        Version sensorVersion = typeof(ISensor).Assembly.GetName().Version;
        if (driverVersion != sensorVersion)
          throw new InvalidDriverException(string.Format(
              "Registering driver '{0}': Version does not match BRASATEC version. [Driver version: {1}, BRASATEC version: {2}]",
              assembly.GetName().Name, driverVersion, sensorVersion));
        
        foreach(var type in assembly.GetTypes())
        {
          foreach (var attr in type.GetCustomAttributes(false))
          {
            var sensorDriverAttribute = attr as SensorDriverAttribute;
            if (sensorDriverAttribute != null)
            {
              // The attribute names a separate driver information type, which needs a public
              // parameterless constructor. The instance built from it describes the driver and is
              // checked against the license by its LicenseName.
              ConstructorInfo constructor = sensorDriverAttribute.DriverInformation.GetConstructor(new Type[0]);
              if (constructor == null)
                throw new InvalidDriverException(string.Format("'{0}' has no default constructor.", sensorDriverAttribute.DriverInformation.Name));

              IDriverInformation metaData = (IDriverInformation)constructor.Invoke(null);

              if (!appLicense.IsSensorDriverAllowed(metaData.LicenseName))
                throw new LicenseException("No license found for driver " + metaData.DisplayName);

              // A registered entry with the same unique id and version is reused, so registering
              // the same driver again only replaces its type.
              DriverMetadata driverMetaData = drivers.SingleOrDefault(d => d.IncludesEqualDriverInformation(metaData));
              if (driverMetaData == null)
              {
                driverMetaData = new DriverMetadata(metaData);
                drivers.Add(driverMetaData);
              }

              driversInAssembly.Add(metaData);

              if (!type.GetInterfaces().Contains(typeof(IDriver)))
                throw new InvalidDriverException(string.Format("'{0}' has a SensorDriverAttribute but does not implement IDriver", type.Name));

              driverMetaData.DriverType = type;
            }
          }
        }
      }
      catch (LicenseException)
      {
        throw;
      }
      catch (InvalidDriverException) // To avoid 'success' on driver search below.
      {
        throw;
      }
      catch (Exception ex)
      {
        // Any other failure, such as a type that cannot load during enumeration or a driver
        // information constructor that throws, is wrapped. Callers therefore see only
        // InvalidDriverException or LicenseException.
        throw new InvalidDriverException("An exception occurred while trying to register the driver assembly.", ex);
      }

      if (driversInAssembly.Count == 0)
        throw new InvalidDriverException(string.Format("Assembly '{0}' does not contain any driver.", assembly.FullName));

      return driversInAssembly.ToArray();
    }

    protected class DriverMetadata
    {
      public DriverMetadata(IDriverInformation driver)
      {
        Driver = driver;
        DriverType = null;
      }

      public bool IncludesEqualDriverInformation(IDriverInformation driverInformation)
      {
        // Equal only when both unique id and version match, so the same id at another version is a
        // separate driver.
        return driverInformation.UniqueId == Driver.UniqueId && driverInformation.Version == Driver.Version;
      }

      public IDriverInformation Driver { get; private set; }
      public Type DriverType { get; set; }
    }

    protected class NoLicenseLicense : IApplicationLicense
    {
      public NoLicenseLicense(string applicationId, string hostSerialNumber)
      {
        HostSerialNumber = hostSerialNumber;
        ApplicationId = applicationId;
      }

      public LicenseType Type { get { return LicenseType.V1; } }

      public string ApplicationId { get; private set; }

      public string HostSerialNumber { get; private set; }

      public bool IsSensorDriverAllowed(string sensorModel)
      {
        return true;
      }

      public bool IsSensorTypeAllowed(string sensorType)
      {
        return true;
      }

      public bool IsGNSSAdvancedAllowed()
      {
        return true;
      }

      public bool IsTotalStationAdvancedAllowed()
      {
        return true;
      }
    }


    private bool NeedsLicenseCheck(IDriverInformation driverInfo, IIsvDetails isvDetails)
    {
      // Returns true for every driver and application, so CreateDriver always builds a license.
      return true;
    }

    private void ScanConfiguredDrivers(IIsvDetails isvDetails)
    {
      if (_scannedConfigFile) return;
      _scannedConfigFile = true;

      string configFilePath = ConfigFilePathCreator();
      // With no config file, no drivers are preloaded, and the flag stays set, so the file is not
      // looked for again.
      if (!File.Exists(configFilePath)) return;

      using (TextReader textReader = new StreamReader(configFilePath))
      {
        XElement configuration = XElement.Load(textReader);
        // Only a root named configuration is read. Any other root, or a missing DriverAssemblies
        // element, leaves the registry unchanged.
        if (configuration.Name == "configuration")
        {
          XElement driverListElement = configuration.Element("DriverAssemblies");
          if (driverListElement == null) return;

          var driverElements = driverListElement.Elements("add");
          foreach (var currentDriver in driverElements)
          {
            var driverKey = currentDriver.Attribute("key");
            var driverPath = currentDriver.Attribute("value");
            // Listed paths that do not exist are skipped silently. An invalid assembly is traced
            // and stops the scan with its exception, and a LicenseException also propagates,
            // without a trace.
            if (File.Exists(driverPath.Value))
            {
              try
              {
                Assembly driverAssembly = Assembly.LoadFrom(driverPath.Value);
                RegisterDriverAssembly(driverAssembly);
              }
              catch (InvalidDriverException)
              {
                System.Diagnostics.Trace.WriteLine("Could not register assembly: " + driverPath.Value);
                throw;
              }
            }
          }
        }
      }
    }
  }

}
