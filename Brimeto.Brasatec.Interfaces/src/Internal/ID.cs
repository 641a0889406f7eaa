namespace Brimeto.Brasatec.Interfaces.Internal
{    
    /// <summary>
    /// Holds a numeric identifier.
    /// </summary>
    internal class ID
    {
        /// <summary>
        /// The identifier value.
        /// </summary>
        public int Id { get; set; }
    }
}
