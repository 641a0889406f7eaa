namespace Brimeto.Brasatec.Interfaces.Utilities.Index
{
    /// <summary>
    /// 2 dimensional index, where the horizontal and vertical index
    /// is NOT normalized, meaning that they are not in the range
    /// [0;1].
    /// </summary>
    public class Index2D
    {
        #region public properties
        /// <summary>
        /// Horizontal index.
        /// </summary>
        public int HorizontalIndex { get; protected set; }

        /// <summary>
        /// Vertical index.
        /// </summary>
        public int VerticalIndex { get; protected set; }
        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="horizontalIndex">Horizontal index.</param>
        /// <param name="verticalIndex">Vertical index.</param>
        public Index2D(int horizontalIndex, int verticalIndex)
        {
            // Values are not checked, so negative indices or indices beyond any grid are stored as
            // given. Only derived types can change them after construction.
            HorizontalIndex = horizontalIndex;
            VerticalIndex = verticalIndex;
        }
    }
}
