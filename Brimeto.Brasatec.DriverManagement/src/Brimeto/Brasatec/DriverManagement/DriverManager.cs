/*
 * Supplies the two factories DriverManagerBase needs. The constructor plugs in one for the
 * application license and one for the config file path, and the base calls them when listing,
 * registering and creating drivers. Static helpers read the host serial number and find the
 * license file, falling back to the Program Files folder obtained through native calls.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Win32;
using Brimeto.Licensing.Internal;

namespace Brimeto.Brasatec.DriverManagement
{
  public class DriverManager : DriverManagerBase
  {
    public DriverManager(IIsvDetails isvDetails)
      : base(isvDetails)
    {
      // Both delegates must be set here, because the base invokes them without a null check as
      // soon as a driver is listed, registered or created.
      AppLicenseCreator = CreateApplicationLicense;
      ConfigFilePathCreator = CreateConfigFilePath;
    }

    public static string GetHostSerialNumber()
    {
      try
      {
        return Brimeto.Licensing.Internal.Licensing.GetSerialNumber();
      }
      catch (Brimeto.Licensing.Internal.Licensing.LicensingException ex)
      {
        throw new LicenseException("Unable to load licensing dll. Maybe not installed", ex);
      }
    }

    public static string GetLicenseLocation()
    {
      // A registry value, when present and non-empty, overrides the default location under the
      // Program Files folder.
      string programFilesDir = Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\Brimeto Mobile\Files", @"License", null) as string;

      if (string.IsNullOrEmpty(programFilesDir))
        programFilesDir = DriverManager.NativeMethods.GetProgramFilesFolder() + @"\Brimeto\Common\License.xml";

      return programFilesDir;
    }

    internal static string CreateConfigFilePath()
    {
      string exeName = AppDomain.CurrentDomain.FriendlyName;
      string exeDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
      string configFileName = Path.Combine(exeDir, exeName + ".config");

      // A CodeBase is a URI, so the combined path may begin with the file scheme, and in that case
      // six leading characters are dropped.
      if (configFileName.StartsWith("file:"))
        configFileName = configFileName.Substring(6);

      return configFileName;
    }

    /// <summary>
    /// Two fixed application ids get a license that permits every driver and sensor type and
    /// carries a fixed serial instead of the host's. Any other id gets an AppLicense checked
    /// against the license file and the real host serial number.
    /// </summary>
    internal static IApplicationLicense CreateApplicationLicense(IIsvDetails isvDetails)
    {
      // Check for Developer app
      if (isvDetails.ApplicationId == "3C4E1054-7743-4910-8DEA-DCEE627B753F")
        return new NoLicenseLicense(isvDetails.ApplicationId, @"F73D10BA-7866-4a45-8C8F-3211698003C6");

      if (isvDetails.ApplicationId == "41636AD5-B9C1-4AF3-9A7A-2379DCFB9405")
        return new NoLicenseLicense(isvDetails.ApplicationId, @"F73D10BA-7866-4a45-8C8F-3211698003C6");

      return new AppLicense(new LicenseFile(new TALicenseVerifier()), isvDetails.ApplicationId, Brimeto.Licensing.Internal.Licensing.GetSerialNumber());
    }

    internal static class NativeMethods
    {
      [DllImport("shell32.dll", EntryPoint = "SHGetSpecialFolderPath")]
      private static extern int SHGetSpecialFolderPath_Shell(IntPtr hwndOwner, StringBuilder lpszPath, int nFolder, int fCreate);

      [DllImport("coredll.dll", EntryPoint = "SHGetSpecialFolderPath")]
      private static extern int SHGetSpecialFolderPath_Core(IntPtr hwndOwner, StringBuilder lpszPath, int nFolder, int fCreate);

      private const int CSIDL_PROGRAM_FILES = 38;//CSIDL_PROGRAM_FILES

      public static string GetProgramFilesFolder()
      {
        return NativeMethods.SHGetSpecialFolderPath(CSIDL_PROGRAM_FILES);
      }

      private static string SHGetSpecialFolderPath(int folderCSIDL)
      {
        StringBuilder path = new StringBuilder(255);
        // coredll.dll is tried first. Where it is missing, the DllNotFoundException routes the
        // same call to shell32.dll, which fills the same 255-character buffer.
        try
        {
          NativeMethods.SHGetSpecialFolderPath_Core(IntPtr.Zero, path, folderCSIDL, 0);
          return path.ToString();
        }
        catch (DllNotFoundException)
        {
          NativeMethods.SHGetSpecialFolderPath_Shell(IntPtr.Zero, path, folderCSIDL, 0);
          return path.ToString();
        }
      }
    }
  }
}
