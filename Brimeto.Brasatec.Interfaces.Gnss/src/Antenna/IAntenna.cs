using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Gnss.Antenna
{
    /// <summary>
    /// Abstraction for antenna interface.
    /// </summary>
    public interface IAntenna
    {
        /// <summary>
        /// Type of the antenna. Depends on hardware configuration
        /// </summary>
        AntennaType Type { get; }

        /// <summary>
        /// Current height configuration
        /// </summary>
        AntennaHeightConfiguration HeightConfiguration { get; set; }

        /// <summary>
        /// True antenna height.
        /// </summary>
        double TrueAntennaHeight { get; }

        /// <summary>
        /// Lists the measurement methods supported by the antenna.
        /// </summary>
        IEnumerable<MeasurementMethod> ListSupportedMeasurementMethods();


    }

    /// <summary>
    /// Abstraction for external antenna
    /// </summary>
    public interface IAntennaExternal : IAntenna
    {
        /// <summary>
        /// Get external antenna id
        /// </summary>
        int ID { get; set; }
        /// <summary>
        /// Antenna serial number
        /// </summary>
        string SerialNumber { get; set; }

    }

    /// <summary>
    /// Abstraction for internal antenna. 
    /// Internal antenna information cannot be changed
    /// </summary>
    public interface IAntennaInternal : IAntenna
    {
        /// <summary>
        /// Get internal antenna id
        /// </summary>
        int ID { get; }

        /// <summary>
        /// Get internal antenna serial number
        /// </summary>
        string SerialNumber { get; }

    }
}
