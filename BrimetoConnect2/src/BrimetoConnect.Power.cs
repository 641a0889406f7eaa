namespace BrimetoConnect2
{
    using System;
    using System.Linq;
    using Brimeto.Brasatec.Interfaces.Power;

    public partial class BrimetoConnect
    {
        /// <summary>
        /// Gets the battery level.
        /// </summary>
        /// <returns>battery level</returns>
        public int GetBatteryLevel()
        {
            // -1 means "no value", as in Measure: no sensor or no internal battery.
            var level = -1;

            // check if the sensor exists
            if (this.sensor == null)
            {
                return level;
            }

            try
            {
                // get the IBrasatecPower interface
                var brasatecPower = this.sensor.GetInterface<IBrasatecPower>();

                // read the level of the internal battery
                var battery = brasatecPower.GetPowerSources<IInternalBattery>().FirstOrDefault();
                if (battery != null)
                {
                    level = battery.Level;
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return level;
        }
    }
}
