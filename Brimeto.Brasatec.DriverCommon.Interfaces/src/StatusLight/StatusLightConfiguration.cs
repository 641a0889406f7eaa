using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.StatusLight;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.StatusLight
{
    /// <summary>
    /// Default implementation of <c>IStatusLightConfiguration</c> interface.
    /// </summary>
    public class StatusLightConfiguration : IStatusLightConfiguration
    {
        /// <summary>
        /// The supported states are fixed at construction. Every LightState assignment is checked
        /// against this list.
        /// </summary>
        private readonly List<StatusLightState> _supportedStates;
        private StatusLightState _lightState;
        private int _brightness;

        /// <summary>
        /// Initializes a new instance of the StatusLightConfiguration class.
        /// Initializes with a copy of a given <c>IStatusLightConfiguration</c> object.
        /// Used for creating a configuration of a specified type.
        /// </summary>
        /// <param name="configuration">Configuration to get the data from.</param>
        /// <param name="newType">The light type.</param>
        public StatusLightConfiguration(IStatusLightConfiguration configuration, StatusLightType newType)
        {
            // Copies the supported states before LightState is assigned. The LightState setter
            // validates against this list, so the order matters.
            _supportedStates = new List<StatusLightState>(configuration.ListSupportedStatusLightStates());
            LightState = configuration.LightState;
            LightType = newType;
            Brightness = configuration.Brightness;
        }

        /// <summary>
        /// Initializes a new instance of the StatusLightConfiguration class.
        /// Initializes with given lightType, defaultState, supportedStates and brightness as 100.
        /// </summary>
        /// <param name="type">The light type.</param>
        /// <param name="defaultState">The default <c>StatusLightState</c>.</param>
        /// <param name="supportedStates">The valid states for this configuration.</param>
        public StatusLightConfiguration(StatusLightType type, StatusLightState defaultState, IEnumerable<StatusLightState> supportedStates)
        {
            // The list is built first so that defaultState can be validated. A defaultState
            // missing from supportedStates throws ArgumentException here.
            _supportedStates = new List<StatusLightState>(supportedStates);
            LightState = defaultState;
            LightType = type;
            // Starts at full brightness, the top of the 0 to 100 range.
            Brightness = 100;
        }

        #region IStatusLightConfiguration implementation

        public StatusLightType LightType { get; private set; }

        public IEnumerable<StatusLightState> ListSupportedStatusLightStates()
        {
            return _supportedStates;
        }

        public bool IsSupported(StatusLightState state)
        {
            return _supportedStates.Contains(state);
        }

        /// <summary>
        /// Only states in the supported list can be stored. Any other value throws and leaves the
        /// current state unchanged.
        /// </summary>
        public StatusLightState LightState
        {
            get
            {
                return _lightState;
            }
            set
            {
                if (!IsSupported(value))
                {
                    throw new ArgumentException("LightState is not supported", "value");
                }
                _lightState = value;
            }
        }

        /// <summary>
        /// Brightness is kept within 0 to 100 inclusive. ArgumentOutOfRangeException signals a
        /// violation.
        /// </summary>
        public int Brightness
        {
            get
            {
                return _brightness;
            }
            set
            {
                if (value < 0 || value > 100)
                {
                    throw new ArgumentOutOfRangeException("value", "Only values between 0 and 100 allowed for Brightness");
                }
                _brightness = value;
            }
        }
        #endregion
    }
}
