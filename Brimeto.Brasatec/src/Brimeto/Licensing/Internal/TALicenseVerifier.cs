using System;
using System.Xml;
using Brimeto.Brasatec;

namespace Brimeto.Licensing.Internal
{
	internal class TALicenseVerifier : ILicenseVerifier
	{
		internal delegate string GetLicenseDelegate();
		internal delegate string GetSerialNumberDelegate();

		private GetLicenseDelegate _getLicense = Licensing.GetLicense;
		private GetSerialNumberDelegate _getSerialNumber = Licensing.GetSerialNumber;

		internal TALicenseVerifier()
		{
		}

		internal TALicenseVerifier(GetLicenseDelegate getLicenseDelegate, GetSerialNumberDelegate getSerialNumberDelegate)
		{
			this._getLicense = getLicenseDelegate;
			this._getSerialNumber = getSerialNumberDelegate;
		}

		public XmlDocument LoadAndVerifyLicense()
		{
			try
			{
				var licenseDoc = new XmlDocument();
				licenseDoc.LoadXml(this._getLicense());
				return licenseDoc;
			}
			catch (XmlException ex)
			{
				throw new LicenseException("License file corrupt.", ex);
			}
			catch (Licensing.LicensingException e)
			{
				throw new LicenseException(e.Message);
			}
		}

		public void CheckSerialNumberMatches(XmlDocument signedLicense)
		{
			var snElement = signedLicense.DocumentElement.SelectSingleNode("serialnumber") as XmlElement;
			if (snElement == null)
				throw new LicenseException("No serial number found in license file.");

			var currentSerialNumber = this._getSerialNumber();
			if (!snElement.InnerText.Equals(currentSerialNumber, StringComparison.OrdinalIgnoreCase))
				throw new LicenseException("Invalid serial number.");
		}
	}
}
