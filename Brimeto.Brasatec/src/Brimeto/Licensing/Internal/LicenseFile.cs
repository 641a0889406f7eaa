using System;
using System.Globalization;
using System.Xml;

namespace Brimeto.Licensing.Internal
{
	internal class LicenseFile
	{
		private XmlDocument _signedLicense;

		internal LicenseFile(ILicenseVerifier licenseVerifier)
		{
			this._signedLicense = licenseVerifier.LoadAndVerifyLicense();
			licenseVerifier.CheckSerialNumberMatches(this._signedLicense);
		}

		internal ProductLicense ExtractProductLicense(string appId)
		{
			var id = new Guid(appId);
			var productNodes = this._signedLicense.DocumentElement.SelectNodes("product");
			foreach (XmlElement productElement in productNodes)
			{
				var guidElement = productElement.SelectSingleNode("guid") as XmlElement;
				if (guidElement == null) continue;

				if (id == new Guid(guidElement.InnerText))
				{
					// use this product licence definition
					var type = ProductLicense.LicenseType.None;
					var activation = DateTime.MinValue;
					var expiration = DateTime.MaxValue;
					var appData = string.Empty;
				
					var typeElement = productElement.SelectSingleNode("type") as XmlElement;
					if (typeElement != null)
						switch (typeElement.InnerText.ToLower())
						{
							case "timed":
								type = ProductLicense.LicenseType.Timed;
								break;
							case "full":
								type = ProductLicense.LicenseType.Full;
								break;
							default:
								type = ProductLicense.LicenseType.Demo;
								break;
						}

					var activationElement = productElement.SelectSingleNode("activation") as XmlElement;
					if (activationElement != null)
					{
						activation = DateTime.Parse(activationElement.InnerText, CultureInfo.InvariantCulture);
					}

					var expirationElement = productElement.SelectSingleNode("expiration") as XmlElement;
					if (expirationElement != null)
					{
						expiration = DateTime.Parse(expirationElement.InnerText, CultureInfo.InvariantCulture);
					}

					var appDataElement = productElement.SelectSingleNode("applicationdata") as XmlElement;
					if (appDataElement != null)
					{
						appData = appDataElement.InnerText;
					}

					return new ProductLicense(appId, type, activation, expiration, appData);
				}
			}

			return null;
		}
	}
}
