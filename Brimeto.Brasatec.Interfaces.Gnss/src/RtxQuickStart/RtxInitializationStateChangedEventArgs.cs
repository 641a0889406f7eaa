using System;


namespace Brimeto.Brasatec.Interfaces.Gnss.RtxQuickStart
{
    /// <summary>
    /// Contains class for RTX Initialization state changes.
    /// </summary>
    public class RtxInitializationStateChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the RTX Initialization state.
        /// </summary>
        public RtxInitializationState State { get; private set; }

        /// <summary>
        /// Constructor for RtxInitializationStateChangedEventArgs.
        /// </summary>
        /// <param name="state">RTX Initialization State </param>
        public RtxInitializationStateChangedEventArgs(RtxInitializationState state)
        {
            // The state is set only here and has a private setter, so handlers cannot change it.
            State = state;
        }
    }
}
