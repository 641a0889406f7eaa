using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.WifiConfiguration
{
    /// <summary>
    /// 
    /// </summary>
    public interface IWifiParameterRestrictions : IWifiParameter
    {        
        /// <summary>
        /// 
        /// </summary>
        IEnumerable<CountryCode> ListSupportedCountryCode();

        /// <summary>
        /// 
        /// </summary>
        bool IsSupported(CountryCode countryCode);

        /// <summary>
        /// 
        /// </summary>
        CountryCode CountryCode { get; set; }

        /// <summary>
        /// 
        /// </summary>
        bool UseDFS60s { get; set; }

        /// <summary>
        /// 
        /// </summary>
        bool UseDFS600s { get; set; }

        /// <summary>
        /// 
        /// </summary>
        bool IndoorOnly { get; set; }
    }
}
