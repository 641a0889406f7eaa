// Stand-in for the native EvreMex device server, written from the calls 016 (DriverServerBase) makes.
// A plain stand-in that lets the project's code run, not a rebuild of the device.
namespace EvreMex
{
    /// <summary>
    /// Where the simulated receivers stand: a caller (a test, an example) places the antenna and
    /// leans the pole; every receiver of the process moves there at its next epoch and reports the
    /// lean through its tilt sensor. Nothing is placed until PlaceAntenna is called.
    /// </summary>
    public partial class SimulatedGnssReceiver
    {
        private static readonly object SiteLock = new object();
        private static double[] _site;
        private static int _siteVersion;
        private static double _leanX, _leanY;
        private int _siteVersionSeen;

        /// <summary>
        /// Sets the antenna phase centre up at this place (degrees, degrees, ellipsoidal metres).
        /// </summary>
        public static void PlaceAntenna(double latitude, double longitude, double height)
        {
            lock (SiteLock)
            {
                _site = new[] { latitude, longitude, height };
                _siteVersion++;
            }
        }

        /// <summary>
        /// Leans the pole: the tilt the receiver's tilt sensor measures about its x and y axes.
        /// </summary>
        public static void LeanPole(double tiltX, double tiltY)
        {
            lock (SiteLock)
            {
                _leanX = tiltX;
                _leanY = tiltY;
            }
        }

        private static void Lean(out double tiltX, out double tiltY)
        {
            lock (SiteLock)
            {
                tiltX = _leanX;
                tiltY = _leanY;
            }
        }

        /// <summary>
        /// Moves the antenna to the placed site when it was placed since the last epoch. Call
        /// under _lock.
        /// </summary>
        private void FollowSite()
        {
            lock (SiteLock)
            {
                if (_site == null || _siteVersionSeen == _siteVersion)
                {
                    return;
                }

                _siteVersionSeen = _siteVersion;
                _latitude = _site[0];
                _longitude = _site[1];
                _height = _site[2];
            }
        }
    }
}
