using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Joystick
{
    public interface IBrasatecJoystick : IBrasatecInterface
    {
        event EventHandler<TurningStateChangedEventArgs> TurningStateChanged;

        TurningState TurningState { get; }

        IEnumerable<JoystickTurnType> ListSupportedTurnTypes();

        bool IsSupported(JoystickTurnType type);

        IJoystickTurn CreateTurn(JoystickTurnType turnType);

        void StartJoystick(IJoystickTurn turn);

        IAsyncResult BeginStartJoystick(IJoystickTurn turn, AsyncCallback callback, object state);

        IAsyncResult BeginStartJoystick(IJoystickTurn turn, AsyncCallback callback);

        void EndStartJoystick(IAsyncResult asyncResult);

        void StopJoystick();

        IAsyncResult BeginStopJoystick(AsyncCallback callback, object state);

        IAsyncResult BeginStopJoystick(AsyncCallback callback);

        void EndStopJoystick(IAsyncResult asyncResult);
    }
}
