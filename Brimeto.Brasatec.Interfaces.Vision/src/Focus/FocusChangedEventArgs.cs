/*
 * Event data carrying the new focus distance, set once in the constructor and read-only
 * afterwards.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Vision.Focus
{
    public class FocusChangedEventArgs : EventArgs
    {
        public FocusChangedEventArgs(double focusDistance)
        {
            FocusDistance = focusDistance;
        }

        public double FocusDistance { get; private set; }
    }
}
