/*
 * Event data carrying the new FocusState, set in the constructor and read-only to handlers.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Vision.Focus
{
    public class FocusStateChangedEventArgs : EventArgs
    {
        public FocusStateChangedEventArgs(FocusState state)
        {
            State = state;
        }

        public FocusState State { get; private set; }
    }
}
