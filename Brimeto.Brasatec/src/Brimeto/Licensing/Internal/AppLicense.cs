using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec;

namespace Brimeto.Licensing.Internal
{
	internal class AppLicense : IApplicationLicense
	{
        public string _gnssAdvancedId = "2096ca1c-d70d-41ec-8cf5-24135dbccb61"
        ,_totalstationAdvancedId = "8022ff31-d87a-4b57-ae18-e6544ede9b0c";

        private readonly LicenseFile _LicenseFile;
		private readonly ProductLicense _ProductLicense;
        private readonly bool _gnssAdvanced;
        private readonly bool _totalstationAdvanced;

        public AppLicense(LicenseFile licenseFile, string applicationId, string hostSerialNumber)
		{
			this._LicenseFile = licenseFile;
			this.HostSerialNumber = hostSerialNumber;

			this._ProductLicense = this._LicenseFile.ExtractProductLicense(applicationId);

			if (this._ProductLicense == null)
			{
				throw new LicenseException("Invalid application id for given license file.");
			}

			if (this._ProductLicense.Expiration < DateTime.UtcNow)
			{
				throw new LicenseException("The license is expired.");
			}

            _gnssAdvanced = false;
            if(this._LicenseFile.ExtractProductLicense(_gnssAdvancedId) != null)
            {
                _gnssAdvanced = true;
            }

            _totalstationAdvanced = false;
            if (this._LicenseFile.ExtractProductLicense(_totalstationAdvancedId) != null)
            {
                _totalstationAdvanced = true;
            }
        }

        public LicenseType Type
		{
			get
			{
				return LicenseType.V1;
			}
		}

        public string ApplicationId
		{
			get
			{
				return this._ProductLicense.ApplicationId;
			}
		}

		public string HostSerialNumber
		{
			get;
			private set;
		}

		public bool IsSensorDriverAllowed(string sensorModel)
		{
			if (string.IsNullOrEmpty(sensorModel))
				throw new ArgumentNullException("sensorModel", "The sensor model must not be null or empty.");
			
			var sensorDrivers = this._ProductLicense.GetSensorDrivers();
			if (sensorDrivers.Count == 0 || sensorModel.ToLower().StartsWith("brimetomock")) return true;

			return sensorDrivers.Contains(sensorModel, new OrdinalIgnoreCaseComparer());
		}

        public bool IsSensorTypeAllowed(string sensorType)
        {
            return true;
        }

        public bool IsSensorFeatureAllowed(string sensorFeature)
        {
            return true;
        }

        public bool IsGNSSAdvancedAllowed()
        {
            return _gnssAdvanced;
        }

        public bool IsTotalStationAdvancedAllowed()
        {
            return _totalstationAdvanced;
        }

		private class OrdinalIgnoreCaseComparer : IEqualityComparer<string>
		{
			public bool Equals(string x, string y)
			{
				return x.Equals(y, StringComparison.OrdinalIgnoreCase);
			}

			public int GetHashCode(string obj)
			{
				return obj.GetHashCode();
			}
		}
	}
}
