using System;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss;

namespace Brimeto.Brasatec.Driver.ServerBase.Server.Gnss
{
    /// <summary>
    /// Server for GNSS Battery
    /// </summary>
    internal class GnssBatteryData
    {
        /// <summary>
        /// Internal battery status
        /// </summary>
        public bool BatteryInternal;
        /// <summary>
        /// The percentage remaining
        /// </summary>
        public Int16 PercentRemaining;
        /// <summary>
        /// Battery status OK flag
        /// </summary>
        public bool RoverBatteryOk;
        /// <summary>
        /// The base percentage remaining
        /// </summary>
        public Int16 PercentRemainingBase;
        /// <summary>
        /// Base battery status OK flag
        /// </summary>
        public bool BaseBatteryOk;
    }
}
