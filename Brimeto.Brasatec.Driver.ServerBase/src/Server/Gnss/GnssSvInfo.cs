/*
 * GnssSVDetails holds one satellite's azimuth, elevation, usage, system, number and SNR values,
 * and GnssSVInfo pairs an array of them with a count.
 */
using EvreMex;

namespace Brimeto.Brasatec.Driver.ServerBase.Server.Gnss
{
    internal class GnssSVDetails
    {
        public double Azimuth;
        public double Elevation;
        public SatelliteUsage InUse;
        public double SNR1;
        public double SNR2;
        public int SVNumber;
        public SatelliteSystem SVSystem;
        public double SNR5;
        public double SNR2C;
    }

    internal class GnssSVInfo
    {
        public GnssSVDetails[] Info;
        /// <summary>
        /// This count is stored apart from Info, and nothing here keeps it equal to Info.Length.
        /// </summary>
        public int NumberOfSVs;
    }
}
