/*
 * Base class for joystick drivers. It wraps the abstract start and stop operations in Begin/End
 * pairs through AsyncHelper and holds a TurningState that raises TurningStateChanged whenever a
 * subclass assigns it. Subclasses supply the supported turn types, turn creation and the actual
 * start and stop logic.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Joystick;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Joystick
{
  public abstract class BrasatecJoystickBase : IBrasatecJoystick
  {
    private TurningState _turningState;

    protected BrasatecJoystickBase()
    {
      // The state is Disabled until a subclass assigns a value through the protected setter.
      _turningState = TurningState.Disabled;
    }

    public virtual event EventHandler<TurningStateChangedEventArgs> TurningStateChanged;

    public TurningState TurningState
    {
      get { return _turningState; }
      // Raises TurningStateChanged on every assignment, including one that repeats the current
      // value.
      protected set
      {
        _turningState = value;
        OnTurningStateChanged(this, new TurningStateChangedEventArgs(value));
      }
    }

    private void OnTurningStateChanged(object sender, TurningStateChangedEventArgs e)
    {
      // Copies the delegate first, so a handler removed on another thread between the null check
      // and the call cannot cause a null invocation.
      EventHandler<TurningStateChangedEventArgs> handler = TurningStateChanged;
      if (handler != null) handler(sender, e);
    }

    public virtual bool IsSupported(JoystickTurnType type)
    {
      return ListSupportedTurnTypes().Contains(type);
    }

    public virtual IAsyncResult BeginStartJoystick(IJoystickTurn turn, AsyncCallback callback,
      object state)
    {
      // Passes the caller's turn to the abstract StartJoystick. EndStartJoystick completes the
      // pair.
      return AsyncHelper.BeginMethod(StartJoystick, turn, callback, state);
    }

    public virtual IAsyncResult BeginStartJoystick(IJoystickTurn turn, AsyncCallback callback)
    {
      return BeginStartJoystick(turn, callback, null);
    }

    public virtual void EndStartJoystick(IAsyncResult asyncResult)
    {
      AsyncHelper.EndMethod(asyncResult);
    }

    public virtual IAsyncResult BeginStopJoystick(AsyncCallback callback, object state)
    {
      return AsyncHelper.BeginMethod(StopJoystick, callback, state);
    }

    public virtual IAsyncResult BeginStopJoystick(AsyncCallback callback)
    {
      return BeginStopJoystick(callback, null);
    }

    public virtual void EndStopJoystick(IAsyncResult asyncResult)
    {
      AsyncHelper.EndMethod(asyncResult);
    }

    #region Implementation of IBrasatecInterface

    public InterfaceType InterfaceType
    {
      get { return Brimeto.Brasatec.Interfaces.InterfaceType.Joystick; }
    }

    #endregion

    public abstract IEnumerable<JoystickTurnType> ListSupportedTurnTypes();

    public abstract IJoystickTurn CreateTurn(JoystickTurnType turnType);

    public abstract void StartJoystick(IJoystickTurn turn);

    public abstract void StopJoystick();
  }
}
