/*
 * Holds the lost-target follow time parameter for target aiming, in seconds, together with its
 * minimum and maximum. The property setter rejects values outside the bounds. One constructor sets
 * the bounds and starts at the minimum. The other stores only a value and leaves both bounds at 0.
 */
using System;
using Brimeto.Brasatec.Interfaces.TotalStation.TargetAiming;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.TargetAiming
{
    public class TargetAimingParameterLostTargetFollowTime : ITargetAimingParameterLostTargetFollowTime
    {
        private double _lostTargetFollowTime;

        /// <summary>
        /// The bounds must be assigned before the property, because the setter checks against them.
        /// If the property were set first, the maximum would still be 0, and a minimum of 2 would
        /// throw the bigger-than error. For example, bounds of 2 and 10 start the value at 2.
        /// </summary>
        public TargetAimingParameterLostTargetFollowTime(double lostTargetFollowTimeMinimum, double lostTargetFollowTimeMaximum)
        {
            LostTargetFollowTimeMinimum = lostTargetFollowTimeMinimum;
            LostTargetFollowTimeMaximum = lostTargetFollowTimeMaximum;
            LostTargetFollowTime = lostTargetFollowTimeMinimum;
        }

        /// <summary>
        /// This overload skips the setter and leaves both bounds at 0. After new(5), assigning 5
        /// through the property throws because 5 is greater than a maximum of 0.
        /// </summary>
        public TargetAimingParameterLostTargetFollowTime(double lostTargetFollowTime)
        {
            _lostTargetFollowTime = lostTargetFollowTime;
        }

        public TargetAimingParameterType Type
        {
            get { return TargetAimingParameterType.LostTargetFollowTime; }
        }

        public double LostTargetFollowTime
        {
            get
            {
                return _lostTargetFollowTime;
            }
            set
            {
                // The bounds are inclusive and the maximum is checked first. For example, with
                // bounds of 2 and 10, 10 is stored, 11 throws the bigger-than message and 1 throws
                // the smaller-than message. A rejected value leaves the previous time in place.
                if (value > LostTargetFollowTimeMaximum)
                    throw new ArgumentOutOfRangeException("value", string.Format("Value ({0} s) must not be bigger than LostTargetFollowTimeMaximum maximum ({1} s).", value, LostTargetFollowTimeMaximum));
                if (value < LostTargetFollowTimeMinimum)
                    throw new ArgumentOutOfRangeException("value", string.Format("Value ({0} s) must not be smaller than LostTargetFollowTimeMinimum minimum ({1} s).", value, LostTargetFollowTimeMinimum));
                _lostTargetFollowTime = value;
            }
        }

        public double LostTargetFollowTimeMinimum
        {
            get; 
            private set;
        }

        public double LostTargetFollowTimeMaximum
        {
            get;
            private set;
        }
    }
}
