using System;
using System.Collections.Generic;

namespace Brimeto.Licensing.Internal
{
    internal class ProductLicense
    {
        public ProductLicense(string appId, LicenseType type, DateTime activation, DateTime expiration, string applicationdata)
        {
            this.ApplicationId = appId;
            this.Type = type;
            this.Activation = activation;
            this.Expiration = expiration;
            this.ApplicationData = applicationdata;
        }

        public string ApplicationId { get; private set; }
        public LicenseType Type { get; private set; }
        public DateTime Activation { get; private set; }
        public DateTime Expiration { get; private set; }
        public string ApplicationData { get; private set; }

        public IList<string> GetSensorDrivers()
        {
            return GetTaggedList("SensorDriver");
        }

        public IList<string> GetSensorTypes()
        {
            return GetTaggedList("SensorType");
        }

        public IList<string> GetSensorFeatures()
        {
            return GetTaggedList("Features");
        }

        private IList<string> GetTaggedList(string tag)
        {
            var tagStr = GetTaggedSubstring(tag);

            if (String.IsNullOrEmpty(tagStr))
                return new List<string>();

            IList<string> sensorTypes = new List<string>();

            foreach (var s in tagStr.Split(','))
                sensorTypes.Add(s.Trim());

            return sensorTypes;
        }

        private string GetTaggedSubstring(string tag)
        {
            tag = "|" + tag + ":";

            int startIndex = this.ApplicationData.IndexOf(tag);
            if (startIndex == -1)
                return string.Empty;

            int nextOffsetTagIndex = this.ApplicationData.IndexOf('|', startIndex + 1);

            if (nextOffsetTagIndex == -1)
                nextOffsetTagIndex = this.ApplicationData.Length;

            var subStr = this.ApplicationData.Substring(startIndex + tag.Length, nextOffsetTagIndex - startIndex - tag.Length);

            if (string.IsNullOrEmpty(subStr))
                    subStr = "nolicense";

            return subStr;
        }

        public enum LicenseType
        {
            Full = 0,
            Timed = 1,
            Demo = 2,
            None = 3,
        }
    }
}
