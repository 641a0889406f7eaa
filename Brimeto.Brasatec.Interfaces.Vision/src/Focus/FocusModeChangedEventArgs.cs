/*
 * Event data carrying the new FocusMode, set in the constructor and read-only to handlers.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Vision.Focus
{
    public class FocusModeChangedEventArgs : EventArgs
    {
        public FocusModeChangedEventArgs(FocusMode mode)
        {
            Mode = mode;
        }

        public FocusMode Mode { get; private set; }
    }
}
