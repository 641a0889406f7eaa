namespace Brimeto.Brasatec
{
    /// <summary>
    /// Serial driver file IO exception
    /// </summary>
    public class FileIOException : SensorException
    {
        /// <summary>
        /// Constructs FileIOException object
        /// </summary>
        public FileIOException() : base("Instrument couldn't write a file")
        {
        }
    }
}
