/*
 * Keeps the state of the instrument's power sources and reports changes to them. The constructor
 * builds four source objects with default states and makes the internal battery the current
 * source. FireTSBatteryEvent takes a battery report and either updates the internal battery or
 * marks external power available, then switches CurrentPowerSource and raises the change event.
 * FireRadioBatteryLowEvent only marks the radio battery low, and GetPowerSources hands out the
 * stored objects filtered by the requested interface.
 */
using System.Collections.Generic;

using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces;
using Brimeto.Brasatec.DriverCommon.Interfaces.Power;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Power;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation
{
    internal class BrasatecPower : BrasatecPowerBase
    {
        /// <summary>
        /// Created once and changed in place, so references already handed out by GetPowerSources
        /// see later updates.
        /// </summary>
        private readonly InternalBattery _internalBattery;
        private readonly ExternalPower _externalPower;
        private readonly RadioBattery _radioBattery;
        private readonly GnssBaseBattery _gnssBaseBattery;
        private readonly TSServerSensorBase _sensor;

        public BrasatecPower(TSServerSensorBase sensor)
        {
            _sensor = sensor;

            // Set internal Battery defaults
            _internalBattery = new InternalBattery("Internal", 0, BatteryChargingState.NotCharging, BatteryState.NotAvailable);

            // Set radio Battery defaults
            _radioBattery = new RadioBattery("Radio", 0, BatteryChargingState.NotCharging, BatteryState.Normal);

            // Setup GNSS base battery defaults
            _gnssBaseBattery = new GnssBaseBattery("GnssBase", 0, BatteryChargingState.NotCharging, BatteryState.Normal);

            // Set external power defaults
            _externalPower = new ExternalPower(
                "External",
                ExternalPowerState.NotAvailable);

            // We assume that the initial power source is the internal battery
            CurrentPowerSource = _internalBattery;
        }

        /// <summary>
        /// An iterator, so the radio support query runs only when the result is enumerated and
        /// IRadioBattery was asked for; each type matches at most one branch, and an unknown type
        /// gives an empty sequence.
        /// </summary>
        public override IEnumerable<TPowerSource> GetPowerSources<TPowerSource>()
        {
            if (typeof(TPowerSource) == typeof(IInternalBattery))
            {
                yield return (TPowerSource)(IPowerSource)_internalBattery;
            }
            if (typeof(TPowerSource) == typeof(IRadioBattery) && _sensor.Wrapper.SupportRadioBatteryReport())
            {
                yield return (TPowerSource)(IPowerSource)_radioBattery;
            }
            // Yields nothing even though a GNSS base battery object exists.
            if (typeof(TPowerSource) == typeof(IGnssBaseBattery))
            {
                // Currently, not supported for total stations
                yield break;
            }
            if (typeof(TPowerSource) == typeof(IExternalPower))
            {
                yield return (TPowerSource)(IPowerSource)_externalPower;
            }
        }
        
        /// <summary>
        /// When intern is false, batteryLevel and low are ignored; the change event fires on every
        /// call, even if the current source stayed the same.
        /// </summary>
        internal void FireTSBatteryEvent(int batteryLevel, bool low, bool intern)
        {
            if (intern)
            {
                _internalBattery.Level = batteryLevel;
                _internalBattery.State = MapLevelToBatteryState(batteryLevel, low);
                // An internal report makes the internal battery current again, even if external
                // power was current before.
                CurrentPowerSource = _internalBattery;
            }
            else
            {
                _externalPower.State = ExternalPowerState.Available;
                CurrentPowerSource = _externalPower;
            }

            OnCurrentPowerSourceChanged(_sensor, new PowerSourceEventArgs(CurrentPowerSource));
        }

        /// <summary>
        /// Changes only the radio battery state and raises no event.
        /// </summary>
        internal void FireRadioBatteryLowEvent()
        {
            // Note: We cannot change to charging state because the server doesn't give enough information
            // It doesn't report if the battery is being charged or not.
            _radioBattery.State = BatteryState.Low;
        }
        
        /// <summary>
        /// Example: level 0 with low set gives NotAvailable, level 50 with low gives VeryLow, 15
        /// without low gives Low, and 20 gives Normal; a non-positive level outranks the flag, and
        /// the flag outranks the threshold of 20.
        /// </summary>
        private static BatteryState MapLevelToBatteryState(int level, bool low)
        {
            if (level <= 0)
            {
                return BatteryState.NotAvailable;
            }

            if (low)
            {
                return BatteryState.VeryLow;
            }

            if (level < 20)
            {
                return BatteryState.Low;
            }

            return BatteryState.Normal;
        }
    }
}
