namespace Brimeto.Brasatec.Interfaces.Utilities.Index
{
    /// <summary>
    /// Reference type, so callbacks sharing one instance see each other's updates to i.
    /// </summary>
    internal class Index1D
    {
        /// <summary>
        /// index integer
        /// </summary>
        public int i { get; set; }
    }
}
