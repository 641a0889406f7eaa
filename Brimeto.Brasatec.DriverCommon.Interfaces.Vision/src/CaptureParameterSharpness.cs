using System;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision
{
    /// <summary>
    /// Provides the sharpness modifier capture parameter
    /// </summary>
    public class CaptureParameterSharpness : ICaptureParameterSharpness
    {
        private int _sharpness;

        /// <summary>
        /// Initializes a new instance of the <see cref="CaptureParameterSharpness"/> class.
        /// </summary>
        /// <param name="maxSharpness">The maximal sharpness value.</param>
        /// <param name="defaultSharpnessModifier">The sharpness modifier which should be used by default.</param>
        public CaptureParameterSharpness(int maxSharpness, int defaultSharpnessModifier)
        {
            // Only the upper bound is stored; the lower bound is fixed at 0. The default modifier
            // is not range-checked.
            MaxSharpnessValue = maxSharpness;
            _sharpness = defaultSharpnessModifier;
        }

        /// <summary>
        /// See base class.
        /// </summary>
        public int MaxSharpnessValue { get; private set; }

        /// <summary>
        /// See base class.
        /// </summary>
        public int SharpnessModifier
        {
            get { return _sharpness; }
            set
            {
                // The range is inclusive: with MaxSharpnessValue 5, the values 0 to 5 are valid.
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException("value", "Sharpness must not be smaller then 0.");
                }
                if (value > MaxSharpnessValue)
                {
                    throw new ArgumentOutOfRangeException("value", "Sharpness must not be greater then max contrast.");
                }
                _sharpness = value;
            }
        }

        /// <summary>
        /// See base class
        /// </summary>
        public CaptureParameterType Type
        {
            get { return CaptureParameterType.SharpnessModifier; }
        }
    }
}
