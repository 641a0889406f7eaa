namespace Brimeto.Brasatec.Interfaces.Utilities.Matrix
{
    /// <summary>
    /// 
    /// </summary>
    public interface IMatrix
    {
        /// <summary>
        /// Row/column accessor.
        /// </summary>
        double this[int row, int col] { get; set; }
    }
}
