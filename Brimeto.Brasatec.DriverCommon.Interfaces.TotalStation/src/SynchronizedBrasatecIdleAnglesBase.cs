namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation {
    /// <summary>
    /// Idle angles base whose reads and stream start/stop run one at a time: each public call takes
    /// the same lock and then calls the matching ...Synchronized member of the driver.
    /// </summary>
    public abstract class SynchronizedBrasatecIdleAnglesBase : BrasatecIdleAnglesBase {
        private readonly object _syncRoot = new object();

        /// <summary>Get a rough estimate of the current idle angle readings.</summary>
        public sealed override SphericalAngles GetIdleAngles() {
            lock (_syncRoot) {
                return GetIdleAnglesSynchronized();
            }
        }

        /// <summary>Start the streaming of idle angle measurements.</summary>
        public sealed override void StartStreamingIdleAngles() {
            lock (_syncRoot) {
                StartStreamingIdleAnglesSynchronized();
            }
        }

        /// <summary>Stop the streaming of idle angle measurements.</summary>
        public sealed override void StopStreamingIdleAngles() {
            lock (_syncRoot) {
                StopStreamingIdleAnglesSynchronized();
            }
        }

        /// <summary>Called under the lock by <see cref="GetIdleAngles" />.</summary>
        protected abstract SphericalAngles GetIdleAnglesSynchronized();

        /// <summary>Called under the lock by <see cref="StartStreamingIdleAngles" />.</summary>
        protected abstract void StartStreamingIdleAnglesSynchronized();

        /// <summary>Called under the lock by <see cref="StopStreamingIdleAngles" />.</summary>
        protected abstract void StopStreamingIdleAnglesSynchronized();
    }
}
