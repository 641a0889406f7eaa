using System;

namespace Brimeto.Brasatec.Interfaces.Tilt
{
    public class TiltStateChangedEventArgs : EventArgs
    {
        public TiltStateChangedEventArgs(TiltState state)
        {
            State = state;
        }

        public TiltState State { get; private set; }
    }
}
