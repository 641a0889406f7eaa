using System;

namespace Brimeto.Brasatec.Interfaces.Joystick
{
    public class TurningStateChangedEventArgs : EventArgs
    {
        public TurningStateChangedEventArgs(TurningState turningState)
        {
            TurningState = turningState;
        }

        public TurningState TurningState { get; private set; }
    }
}
