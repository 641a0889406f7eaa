/*
 * Exposes the sensor's radio settings as configuration objects: it lists the radio modes the
 * sensor supports, builds a preset configuration for each mode, and reads or writes the active
 * mode, channel and network id through the sensor wrapper. Both reads and writes first raise any
 * pending sensor errors, and they rethrow wrapper CarpoExceptions in the form produced by
 * CarpoExceptionMapper.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.DriverCommon.Interfaces.RadioConfiguration;
using Brimeto.Brasatec.Interfaces.RadioConfiguration;
using Brimeto.Brasatec.Driver.ServerBase.Server;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation
{
    internal class BrasatecRadioConfiguration : BrasatecRadioConfigurationBase
    {
        private readonly TSServerSensorBase _sensor;
        /// <summary>
        /// The constructor replaces this 30 with the maximum the wrapper reports, and that value
        /// becomes the upper channel argument of the Floating preset.
        /// </summary>
        private readonly int _MaxSingleRadioChannel = 30;

        public BrasatecRadioConfiguration(TSServerSensorBase sensor)
        {
            _sensor = sensor;
            _MaxSingleRadioChannel = _sensor.Wrapper.MaxSingleRadioChannel();
        }
        /// <summary>
        /// This is a lazy iterator, so the wrapper is asked about startup monitoring each time the
        /// sequence is enumerated, not when the method is called. Floating is always yielded first.
        /// </summary>
        public override IEnumerable<RadioMode> ListSupportedRadioModes()
        {
            yield return RadioMode.Floating;

            if (_sensor.Wrapper.SupportStartupMonitoring())
            {
                yield return RadioMode.Startup;
            }
        }

        private IRadioConfiguration CreateRadioConfigurationInternal(RadioMode mode)
        {
            switch (mode)
            {
                case RadioMode.Floating:
                    // The arguments after the mode are fixed for each mode, except that Floating
                    // uses the channel maximum reported by the wrapper. Startup uses only fixed
                    // values, starting at 31.
                    return new RadioConfiguration(mode, 1, _MaxSingleRadioChannel, 1, 255, 1, 1);
                case RadioMode.Startup:
                    return new RadioConfiguration(mode, 31, 59, 1, 255, 31, 1);
            }
            throw new ArgumentException("mode");
        }

        public override IRadioConfiguration CreateRadioConfiguration(RadioMode mode)
        {
            // Rejecting unsupported modes here stops callers from getting a Startup preset on a
            // sensor that cannot do startup monitoring.
            if (!this.IsSupported(mode))
            {
                throw new ArgumentException("Given Radio mode is not supported.", "mode");
            }
            return CreateRadioConfigurationInternal(mode);
        }

        public override IRadioConfiguration GetRadioConfiguration()
        {
            _sensor.ThrowSensorErrors();
            try
            {
                bool isStartupMode;
                int activeChannel;
                int activeNetworkId;
                _sensor.Wrapper.GetRadioParameter(out isStartupMode, out activeChannel, out activeNetworkId);
                // The device reports only a startup flag, so any state that is not startup maps to
                // Floating. The preset is then overwritten with the live channel and network id.
                var active = CreateRadioConfigurationInternal(isStartupMode ? RadioMode.Startup : RadioMode.Floating);
                active.Channel = activeChannel;
                active.NetworkId = activeNetworkId;
                return active;
            }
            catch (CarpoException e)
            {
                throw CarpoExceptionMapper.MapException(e);
            }
        }

        public override void SetRadioConfiguration(IRadioConfiguration radioConfiguration)
        {
            if (radioConfiguration == null)
            {
                throw new ArgumentNullException("radioConfiguration");
            }
            // These argument checks run before the sensor error check, so bad input is reported
            // even while the sensor is in an error state. Only negative values are rejected here.
            if (radioConfiguration.Channel < 0)
            {
                throw new ArgumentException("Channel must not be smaller than zero.", "radioConfiguration");
            }
            if (radioConfiguration.NetworkId < 0)
            {
                throw new ArgumentException("NetworkId must not be smaller than zero.", "radioConfiguration");
            }

            _sensor.ThrowSensorErrors();
            try
            {
                bool isStartupMode = radioConfiguration.Mode == RadioMode.Startup;
                _sensor.Wrapper.SetRadioParameter(isStartupMode, radioConfiguration.Channel, radioConfiguration.NetworkId);
            }
            catch (CarpoException e)
            {
                throw CarpoExceptionMapper.MapException(e);
            }
        }
    }
}
