/*
 * Holds a motion state as a positioning parameter tagged MotionState. It starts at the value given
 * to the constructor and offers the enum's values as the supported set.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

    public class PositioningParameterMotionState : IPositioningParameterMotionState
    {
        #region Fields
        
        private MotionState _state;

        #endregion

        public PositioningParameterMotionState(MotionState defaultState)
        {
            _state = defaultState;
        }

        public PositioningParameterType Type
        {
            get { return PositioningParameterType.MotionState; }
        }

        /// <summary>
        /// Every motion state can be set.
        /// </summary>
        public virtual IEnumerable<MotionState> ListSupportedMotionStates()
        {
            // Enum.GetValues returns the declared MotionState values. A subclass can override this
            // to narrow the list.
            return Enum.GetValues(typeof(MotionState)).Cast<MotionState>();
        }

        public virtual MotionState State
        {
            get
            {
                return _state;
            }

            // The setter does not check ListSupportedMotionStates; any value is stored as given.
            set
            {
                _state = value;
            }
        }
    }
}
