namespace Brimeto.Brasatec.Interfaces.Scanner
{
    using System;

    /// <summary>
    /// Contains information about scan state change.
    /// </summary>
    public class ScanChangeStateEventArgs : EventArgs
    {
        private ScanState _scanState;  

        /// <summary>
        /// Scan Change State Event Args Constructor
        /// </summary>
        /// <param name="state">Scan State</param>
        public ScanChangeStateEventArgs(ScanState state)
        {
            // State is fixed at construction; the private setter keeps handlers from altering what
            // other subscribers see.
            this.State = state;
        }

        /// <summary>
        /// Gets scanner state.
        /// </summary>
        public ScanState State
        {
            get { return this._scanState; }
            private set { this._scanState = value; }
        }
    }
}
