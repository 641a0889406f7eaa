using System;

namespace Brimeto.Brasatec.Interfaces.Utilities.Index
{
    /// <summary>
    /// 2 dimensional index, where the horizontal and vertical index
    /// is normalized to be in the range of [0,1].
    /// </summary>
    public class Index2DNormlized
    {
        #region public properties
        /// <summary>
        /// Horizontal index.
        /// </summary>
        public double HorizontalIndex { get; protected set; }

        /// <summary>
        /// Vertical index.
        /// </summary>
        public double VerticalIndex { get; protected set; }
        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="horizontalIndex">Horizontal index.</param>
        /// <param name="verticalIndex">Vertical index.</param>
        public Index2DNormlized(double horizontalIndex, double verticalIndex)
        {
            
            // Both bounds are inclusive, so 0 and 1 pass while -0.1 or 1.0001 throw. Horizontal is
            // checked first, so when both values are out of range only the horizontal one is
            // reported.
            if (horizontalIndex > 1)
            {
                throw new ArgumentOutOfRangeException("horizontal index", "Parameter is not normalized.");
            }
            else if (horizontalIndex < 0)
            {
                throw new ArgumentOutOfRangeException("horizontal index", "Parameter is not normalized.");
            }
            else if (verticalIndex > 1)
            {
                throw new ArgumentOutOfRangeException("vertical index", "Parameter is not normalized.");
            }
            else if (verticalIndex < 0)
            {
                throw new ArgumentOutOfRangeException("vertical index", "Parameter is not normalized.");
            }

            // Assignment happens only after all four checks pass, so a rejected pair never leaves
            // a partly set object.
            HorizontalIndex = horizontalIndex;
            VerticalIndex = verticalIndex;
        }
    }
}
