namespace Brimeto.Brasatec.Interfaces.Gnss
{
    /// <summary>
    /// Represents a geographic position in WGS84 coordinate frame.
    /// </summary>
    public class Coordinates
    {
        /// <summary>
        /// The three fields are readonly and set only in the constructor, so an instance never
        /// changes after it is built.
        /// </summary>
        private readonly double longitude;
        private readonly double latitude;
        private readonly double height;

        /// <summary>
        /// Constructor of Coordinates. 
        /// </summary>
        /// <param name="longitude">Longitude</param>
        /// <param name="latitude">Latitude</param>
        /// <param name="height">Height</param>
        public Coordinates(double longitude, double latitude, double height) {
            // Longitude comes first in the parameter list, before latitude, so callers must pass
            // the values in that order.
            this.longitude = longitude;
            this.latitude = latitude;
            this.height = height;
        }

        /// <summary>
        /// Returns the longitude value
        /// </summary>
        public double Longitude => this.longitude;

        /// <summary>
        /// Returns the latitude value
        /// </summary>
        public double Latitude => this.latitude;

        /// <summary>
        /// Returns the height value
        /// </summary>
        public double Height => this.height;
    }
}
