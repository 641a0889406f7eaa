namespace Brimeto.Brasatec.Interfaces.Utilities.Color
{
    /// <summary>
    /// One byte luminance.
    /// </summary>
    public class OneByteLuminance : IOneByteLuminance
    {
        /// <summary>
        /// The byte limits the value to 0..255 with no further check. The public setter lets
        /// callers change it after construction.
        /// </summary>
        private byte luminance;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="luminance">luminance value</param>
        public OneByteLuminance(byte luminance)
        {
            Luminance = luminance;
        }

        #region public properties
        /// <summary>
        /// Luminance
        /// </summary>
        public byte Luminance
        {
            get { return luminance; }
            set { luminance = value; }
        }
        #endregion
    }
}
