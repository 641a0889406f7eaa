using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;

namespace Brimeto.Licensing.Internal
{
    /// <summary>
    /// Class encapsulating all of Brimeto's platform licensing within a .NET wrapper. We are calling the
    /// native licensing DLL using PInvoke.
    /// </summary>
    internal static class Licensing
    {
#region Private DLLImports

        [DllImport("kernel32.dll", EntryPoint = "LoadLibrary", SetLastError = true)]
        private static extern IntPtr LoadLibraryPC(string dllname);

        [DllImport("coredll.dll", EntryPoint = "LoadLibrary", SetLastError = true)]
        private static extern IntPtr LoadLibraryCE(string dllname);

        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", SetLastError = true)]
        private static extern IntPtr GetProcAddressPC(IntPtr hModule, String procname);

        [DllImport("coredll.dll", EntryPoint = "GetProcAddress", SetLastError = true)]
        private static extern IntPtr GetProcAddressCE(IntPtr hModule, String procname);

        [DllImport("kernel32.dll", EntryPoint = "FreeLibrary", SetLastError=true)]
        private static extern bool FreeLibraryPC(IntPtr dll);

        [DllImport("coredll.dll", EntryPoint = "FreeLibrary", SetLastError=true)]
        private static extern bool FreeLibraryCE(IntPtr dll);

        [DllImport("trmlslic.dll", EntryPoint = "GetDefaultLicenseFile", CharSet = CharSet.Unicode)]
        private static extern ErrorCodes GetDefaultLicenseFile(StringBuilder license, ref int licensesize);

        [DllImport("trmlslic.dll", EntryPoint = "GetSerialNumber", CharSet = CharSet.Unicode)]
        private static extern ErrorCodes GetSerialNumber(StringBuilder serialnumber, ref int serialnumbersize);

#endregion

        /// <summary>
        /// Wrapper class for native licensing exceptions
        /// </summary>
        public class LicensingException : ApplicationException
        {
            /// <summary>
            /// Native error code
            /// </summary>
            public ErrorCodes ErrorCode;

            /// <summary>
            /// Creates a .NET exception based on a native HRESULT error code
            /// </summary>
            /// <param name="message">Error description</param>
            /// <param name="failureReason">Native error code</param>
            public LicensingException(string message, ErrorCodes failureReason)
                : base(message)
            {
                ErrorCode = failureReason;
            }
        }

        /// <summary>
        /// Error codes
        /// </summary>
        public enum ErrorCodes
        {
            S_OK = 0x00000000,
            E_FAIL = (unchecked((int)0x80004005)),
            E_INVALIDARG = (unchecked((int)0x80070057)),
            E_LICENSEFILE_NOTFOUND = (unchecked((int)0x80040201)),
            E_LICENSEFILE_INVALID = (unchecked((int)0x80040202)),
            E_LICENSEFILE_INVALIDSIGNATURE = (unchecked((int)0x80040203)),
            E_LICENSEFILE_INVALIDSERIALNUMBER = (unchecked((int)0x80040204)),
            E_LICENSINGDLL_REGISTRYKEYNOTFOUND = (unchecked((int)0x80040205)),
            E_LICENSINGDLL_NOTFOUND = (unchecked((int)0x80040206)),
            E_LICENSINGDLL_INVALID = (unchecked((int)0x80040207))
        }

        private const int signaturelength = 64;
        private const string REGISTRY_KEY = @"HKEY_LOCAL_MACHINE\SOFTWARE\Brimeto Mobile\Activation";
        private const string REGISTRY_VALUE = "Dll";

        private static string _licensingDllPath;

        // Loads the licensing DLL, validating it on first use
        private static IntPtr LoadLicensingDLL()
        {
            IntPtr retval = IntPtr.Zero;
            if (_licensingDllPath != null)
            {
                retval = LoadLibrary(_licensingDllPath);
            }
            else
            {
                retval = ValidateAndLoadLicensingDLL();
            }
            return retval;
        }

        private static IntPtr ValidateAndLoadLicensingDLL()
        {
            String dllpath;
            try
            {
                dllpath = Registry.GetValue(REGISTRY_KEY, REGISTRY_VALUE, string.Empty) as string;
            }
            catch
            { 
                dllpath = null;
            }
            if (String.IsNullOrEmpty(dllpath))
                throw new LicensingException("Licensing DLL registry key was not found.", ErrorCodes.E_LICENSINGDLL_REGISTRYKEYNOTFOUND);
            if (!File.Exists(dllpath))
                throw new LicensingException("Licensing DLL was not found.", ErrorCodes.E_LICENSINGDLL_NOTFOUND);
            byte[] brimetoLicensingBytes = ReadAllBytes(dllpath);
            if (brimetoLicensingBytes.Length < signaturelength)
                throw new LicensingException("Licensing DLL is invalid - too small.", ErrorCodes.E_LICENSINGDLL_INVALID);
            byte[] brimetoLicensing = new byte[brimetoLicensingBytes.Length - signaturelength];
            Array.Copy(brimetoLicensingBytes, 0, brimetoLicensing, 0, brimetoLicensing.Length);
            byte[] signature = new byte[signaturelength];
            Array.Copy(brimetoLicensingBytes, brimetoLicensingBytes.Length - signaturelength, signature, 0, signaturelength);
            using (MemoryStream ms = new MemoryStream(brimetoLicensing, 0, brimetoLicensing.Length, false, true))
            {
                SHA1CryptoServiceProvider sha1Provider = new SHA1CryptoServiceProvider();
                byte[] dllHash = sha1Provider.ComputeHash(ms.GetBuffer());
                RSACryptoServiceProvider rsaProvider = new RSACryptoServiceProvider();
                rsaProvider.ImportCspBlob(Brimeto.Licensing.Internal.Licensing.publicblob);
                if (!rsaProvider.VerifyHash(dllHash, CryptoConfig.MapNameToOID("SHA1"), signature))
                    throw new LicensingException("Licensing DLL is invalid - invalid signature.", ErrorCodes.E_LICENSINGDLL_INVALID);
            }
            IntPtr retval = LoadLibrary(dllpath);
            if (retval == IntPtr.Zero)
                throw new LicensingException("Error", ErrorCodes.E_LICENSINGDLL_INVALID);
            _licensingDllPath = dllpath;
            return retval;
        }

        /// <summary>
        /// Retrieves a copy of the licensing file found on the device in XML format.
        /// </summary>
        /// <returns></returns>
        public static String GetLicense()
        {
            Int32 licensesize = 0;
            String retval = null;
            IntPtr brimetoLicensing = LoadLicensingDLL();
            if (brimetoLicensing == IntPtr.Zero)
                throw new LicensingException("Error", ErrorCodes.E_LICENSINGDLL_INVALID);
            LicensingException exception = null;
            IntPtr pLicense = GetProcAddress(brimetoLicensing, "GetDefaultLicenseFile");
            if (pLicense == IntPtr.Zero)
                exception = new LicensingException("Error", ErrorCodes.E_LICENSINGDLL_INVALID);
            else
            {
                ErrorCodes result = GetDefaultLicenseFile(null, ref licensesize);
                switch (result)
                {
                    case ErrorCodes.S_OK:
                        {
                            StringBuilder license = new StringBuilder(licensesize);
                            GetDefaultLicenseFile(license, ref licensesize);
                            retval = license.ToString();
                            break;
                        }
                    case ErrorCodes.E_LICENSEFILE_NOTFOUND:
                        exception = new LicensingException("The license file was not found.", result);
                        break;
                    case ErrorCodes.E_LICENSEFILE_INVALID:
                        exception = new LicensingException("The license file is invalid.", result);
                        break;
                    case ErrorCodes.E_LICENSEFILE_INVALIDSIGNATURE:
                        exception = new LicensingException("The license file has an invalid signature.", result);
                        break;
                    case ErrorCodes.E_LICENSEFILE_INVALIDSERIALNUMBER:
                        exception = new LicensingException("The license file does not match the serial number for this device.", result);
                        break;
                    default:
                        exception = new LicensingException("Error", result);
                        break;
                }
            }
            FreeLibrary(brimetoLicensing);
            if (exception != null)
                throw exception;
            return retval;
        }

        /// <summary>
        /// Retrieves a copy of the serial number of the device.
        /// </summary>
        /// <returns></returns>
        public static String GetSerialNumber()
        {
            String retval = null;
            Int32 serialnumbersize = 0;
            IntPtr brimetoLicensing = LoadLicensingDLL();
            if (brimetoLicensing == IntPtr.Zero)
                throw new LicensingException("Error", ErrorCodes.E_LICENSINGDLL_INVALID);
            IntPtr pSerialNumber = GetProcAddress(brimetoLicensing, "GetSerialNumber");
            if (pSerialNumber == IntPtr.Zero)
                new LicensingException("Error", ErrorCodes.E_LICENSINGDLL_INVALID);
            else
            {
                ErrorCodes result = GetSerialNumber(null, ref serialnumbersize);
                if (result == ErrorCodes.S_OK)
                {
                    StringBuilder serialnumber = new StringBuilder(serialnumbersize);
                    GetSerialNumber(serialnumber, ref serialnumbersize);
                    retval = serialnumber.ToString();
                    FreeLibrary(brimetoLicensing);
                }
                else
                {
                    FreeLibrary(brimetoLicensing);
                    throw new LicensingException("Error", result);
                }
            }
            return retval;
        }

        /// <summary>
        /// Abstracts OS level difference in loading DLLs
        /// </summary>
        /// <param name="dllname"></param>
        /// <returns></returns>
        private static IntPtr LoadLibrary(string dllname)
        {
            bool PC = Environment.OSVersion.Platform != PlatformID.WinCE;
            return PC ? LoadLibraryPC(dllname) : LoadLibraryCE(dllname);
        }

        /// <summary>
        /// Abstracts OS level difference in finding addresses within a loaded DLL
        /// </summary>
        /// <param name="hModule"></param>
        /// <param name="procname"></param>
        /// <returns></returns>
        private static IntPtr GetProcAddress(IntPtr hModule, String procname)
        {
            bool PC = Environment.OSVersion.Platform != PlatformID.WinCE;
            return PC ? GetProcAddressPC(hModule, procname) : GetProcAddressCE(hModule, procname);
        }

        /// <summary>
        /// Abstracts OS level difference in freeing a dynamically loaded DLL
        /// </summary>
        /// <param name="dll"></param>
        /// <returns></returns>
        private static Boolean FreeLibrary(IntPtr dll)
        {
            bool PC = Environment.OSVersion.Platform != PlatformID.WinCE;
            return PC ? FreeLibraryPC(dll) : FreeLibraryCE(dll);
        }

        public static byte[] ReadAllBytes(string path)
        {
            byte[] bytes = null;

            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                int index = 0;
                int fileLength = (int)fs.Length;
                bytes = new byte[fileLength];
                while (fileLength > 0)
                {
                    int count = fs.Read(bytes, index, fileLength);
                    index += count;
                    fileLength -= count;
                }
            }

            return bytes;
        }

        // RSA public key blob used to verify the licensing DLL signature (placeholder)
        private static byte[] publicblob = new byte[]
          {
          };
    }

}
