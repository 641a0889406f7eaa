namespace Brimeto.Brasatec.Interfaces.Utilities.Color
{
    /// <summary>
    /// A RGB color model is an additive RGB based color model
    /// wherein red, green and blue light are added together 
    /// in various ways to create a broad range of colors.
    /// </summary>
    public class RGBColorModel : IRGBColorModel
    {
        /// <summary>
        /// Each channel is a byte from 0 to 255. For example, (255, 0, 0) is full red with no green
        /// or blue.
        /// </summary>
        private byte red;
        private byte green;
        private byte blue;

        /// <summary>
        /// Constructor of the RGB color model.
        /// It uses bytes for its parameters.
        /// </summary>
        /// <param name="red">Red value</param>
        /// <param name="green">Green value</param>
        /// <param name="blue">Blue value</param>
        public RGBColorModel(byte red, byte green, byte blue)
        {
            // The setters are public, so a shared instance can be changed by any holder.
            Red = red;
            Green = green;
            Blue = blue;
        }

        #region public properties
        /// <summary>
        /// Red value
        /// </summary>
        public byte Red
        {
            get { return red; }
            set { red = value; }
        }

        /// <summary>
        /// Green value
        /// </summary>
        public byte Green
        {
            get { return green; }
            set { green = value; }
        } 

        /// <summary>
        /// Blue value
        /// </summary>
        public byte Blue
        {
            get { return blue; }
            set { blue = value; }
        }
        #endregion
    }
}
