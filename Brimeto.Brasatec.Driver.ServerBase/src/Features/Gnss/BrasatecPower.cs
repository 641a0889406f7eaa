using System.Collections.Generic;
using System.Threading;
using Brimeto.Brasatec.DriverCommon.Interfaces.Power;
using Brimeto.Brasatec.Interfaces.Power;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.Gnss
{
    internal class BrasatecPower : BrasatecPowerBase
    {
        private readonly InternalBattery _internalBattery;
        private readonly ExternalPower _externalPower;
        private readonly RadioBattery _radioBattery;
        private readonly GnssBaseBattery _gnssBaseBattery;
        private readonly GnssServerSensorBase _sensor;

        /// <summary>
        /// Indicates that an update has arrived
        /// </summary>
        private bool _updateArrived;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sensor"></param>
        public BrasatecPower(GnssServerSensorBase sensor)
        {
            _sensor = sensor;

            // The internal battery starts as Empty with level 0 until the first report replaces
            // it.
            _internalBattery = new InternalBattery("Internal", 0, BatteryChargingState.NotCharging, BatteryState.Empty);
            _radioBattery = new RadioBattery("Radio", 0, BatteryChargingState.NotCharging, BatteryState.Normal);
            _gnssBaseBattery = new GnssBaseBattery("GnssBase", 0, BatteryChargingState.NotCharging, BatteryState.Normal);
            _externalPower = new ExternalPower("External", ExternalPowerState.Disconnected);
            
            // Initial value of the CurrentPowerSource is the internal battery
            CurrentPowerSource = _internalBattery;
        }

        /// <summary>
        /// Gets enumerable of power source
        /// </summary>
        /// <typeparam name="TPowerSource">Power source type</typeparam>
        /// <returns>Enumerable of power source</returns>
        /// <exception cref="OperationTimeoutException">Thrown when operation has timed out</exception>
        public override IEnumerable<TPowerSource> GetPowerSources<TPowerSource>()
        {
            // Loop until we have an update or we have waited too long
            for (var i = 0; !_updateArrived && i < 10; i++)
                Thread.Sleep(1000);

            // Reached when no battery update has set the flag within the wait, so callers never
            // get the placeholder values set in the constructor.
            if (!_updateArrived)
                throw new OperationTimeoutException("Operation has timed out.");

            // Only after the first update may the caller see a power source; the loop above waits
            // about ten seconds at most, polling once a second.
            if (typeof (TPowerSource) == typeof (IInternalBattery))
            {
                // The double cast through object is needed because the compiler cannot convert the
                // concrete battery straight to the open generic type.
                yield return (TPowerSource) (object) _internalBattery;
            }
            else if (typeof (TPowerSource) == typeof (IRadioBattery))
            {
                // The radio does not have a battery, do nothing!
            }
            else if (typeof (TPowerSource) == typeof (IGnssBaseBattery))
            {
                yield return (TPowerSource) (object) _gnssBaseBattery;
            }
            else if (typeof (TPowerSource) == typeof(IExternalPower))
            {
                yield return (TPowerSource)(object)_externalPower;
            }
        }

        /// <summary>
        /// Updates the internal battery or external power from a battery level.
        /// </summary>
        /// <param name="batteryLevel">Battery level</param>
        /// <param name="low">Indicated that this is a low battery</param>
        /// <param name="intern">Indicates that the battery is internal</param>
        internal void FireGnssBatteryEvent(int batteryLevel, bool low, bool intern)
        {
            // Set first so a caller waiting in GetPowerSources is released even for the external
            // branch.
            _updateArrived = true;

            if (intern)
            {
                _internalBattery.Level = batteryLevel;
                _internalBattery.State = MapLevelToBatteryState(batteryLevel, low);
                CurrentPowerSource = _internalBattery;
                
            }
            else
            {
                // A non-internal report is taken to mean external power is connected; nothing here
                // ever sets it back to Disconnected.
                _externalPower.State = ExternalPowerState.Connected;
                CurrentPowerSource = _externalPower;
            }

            // Generate the event even when battery state has not changed. This is deliberate
            OnCurrentPowerSourceChanged(_sensor, new PowerSourceEventArgs(CurrentPowerSource));
        }

        /// <summary>
        /// Convert a battery level into a base battery event type.
        /// </summary>
        /// <param name="batteryLevel"></param>
        /// <param name="low">Indicates that this is a low battery</param>
        internal void FireGnssBaseBatteryEvent(int batteryLevel, bool low)
        {
            // The base battery also counts as the first update, yet the current power source is
            // left unchanged and no event is raised.
            _updateArrived = true;

            _gnssBaseBattery.Level = batteryLevel;
            _gnssBaseBattery.State = MapLevelToBatteryState(batteryLevel, low);
        }

        /// <summary>
        /// Notification event does not provide argument. Just fire low battery.
        /// </summary>
        internal void FireRadioBatteryLowEvent()
        {
            // Only the state changes; the radio level stays at its initial value.
            _radioBattery.State = BatteryState.Critical;
        }

        /// <summary>
        /// Converts a level from 0% to 100% into an enum value of Battery State.
        /// </summary>
        /// <param name="level">Level of the battery.</param>
        /// <param name="low">True if battery is Low.</param>
        private static BatteryState MapLevelToBatteryState(int level, bool low)
        {
            // Order matters: a zero or negative level reports Empty even when the low flag is set,
            // and the low flag wins over the percentage check.
            if (level <= 0)
                return BatteryState.Empty;

            if (low)
                return BatteryState.Critical;

            // For example, level 15 without the low flag gives Critical, and level 20 gives
            // Normal.
            if (level < 20)
                return BatteryState.Critical;

            return BatteryState.Normal;
        }
    }
}
