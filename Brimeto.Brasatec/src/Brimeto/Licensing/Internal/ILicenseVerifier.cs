using System.Xml;
using Brimeto.Brasatec;

namespace Brimeto.Licensing.Internal
{
	internal interface ILicenseVerifier
	{
		XmlDocument LoadAndVerifyLicense();

		void CheckSerialNumberMatches(XmlDocument license);
	}
}
