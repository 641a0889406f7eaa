/*
 * Base class for display drivers. It turns abstract synchronous display operations into Begin/End
 * async pairs through AsyncHelper and sends button events to a listener that can be replaced. A
 * subclass supplies the supported element and button types, element creation, updating, clearing
 * and illumination. The IsSupported checks and the typed CreateDisplayElement are built on those
 * abstract members. The active listener starts as the one given to the constructor and stays in
 * use until SetButtonListener replaces it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Display;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Display
{
  public abstract class BrasatecDisplayBase : IBrasatecDisplayBeta
  {
    /// <summary>
    /// Receives every Fire* call. It starts as the default listener and is swapped by
    /// SetButtonListener.
    /// </summary>
    private IButtonListener _listener;

    protected BrasatecDisplayBase(IButtonListener defaultListener)
    {
      // DefaultButtonListener is set first so that _listener can copy it on the next line. Neither
      // value is checked for null.
      DefaultButtonListener = defaultListener;
      _listener = DefaultButtonListener;
    }

    public InterfaceType InterfaceType
    {
      get { return Brimeto.Brasatec.Interfaces.InterfaceType.Display; }
    }

    public IButtonListener DefaultButtonListener { get; private set; }

    public virtual bool IsSupported(DisplayElementType type)
    {
      // Enumerates the subclass's list again on each call, so the result follows whatever that
      // list returns at the time.
      return ListSupportedElementTypes().Contains(type);
    }

    public virtual bool IsSupported(ButtonType type)
    {
      return ListSupportedButtonTypes().Contains(type);
    }

    public virtual TDisplayElement CreateDisplayElement<TDisplayElement>(DisplayElementType<TDisplayElement> type)
      where TDisplayElement : IDisplayElement
    {
      // Converts the typed token to the plain DisplayElementType, calls the abstract factory and
      // casts the result back. A subclass must return an element of the type that the token names.
      return (TDisplayElement) CreateDisplayElement((DisplayElementType) type);
    }

    public virtual IAsyncResult BeginUpdateDisplay(IEnumerable<IDisplayElement> displayElements, AsyncCallback callback,
      object state)
    {
      // Wraps the abstract UpdateDisplay. Each Begin call here is paired with EndUpdateDisplay on
      // the same IAsyncResult.
      return AsyncHelper.BeginMethod<IEnumerable<IDisplayElement>>(UpdateDisplay, displayElements, callback, state);
    }

    public virtual IAsyncResult BeginUpdateDisplay(IEnumerable<IDisplayElement> displayElements, AsyncCallback callback)
    {
      return BeginUpdateDisplay(displayElements, callback, null);
    }

    public virtual void EndUpdateDisplay(IAsyncResult asyncResult)
    {
      AsyncHelper.EndMethod(asyncResult);
    }

    public virtual IAsyncResult BeginClearDisplay(AsyncCallback callback, object state)
    {
      return AsyncHelper.BeginMethod(ClearDisplay, callback, state);
    }

    public virtual IAsyncResult BeginClearDisplay(AsyncCallback callback)
    {
      return BeginClearDisplay(callback, null);
    }

    public virtual void EndClearDisplay(IAsyncResult asyncResult)
    {
      AsyncHelper.EndMethod(asyncResult);
    }

    public virtual void FireButtonPressed(ButtonType type)
    {
      // Calls the current listener directly, so a listener must be in place before any button
      // event is fired.
      _listener.OnButtonDown(type);
    }

    public virtual void FireButtonLongPressed(ButtonType type)
    {
      _listener.OnButtonLongPressed(type);
    }

    public virtual void FireButtonUp(ButtonType type)
    {
      _listener.OnButtonUp(type);
    }

    public virtual void SetButtonListener(IButtonListener listener)
    {
      // A null listener is rejected, so a set listener is never null.
      if (listener == null)
        throw new ArgumentNullException("buttonListener");

      _listener = listener;
    }

    public virtual IAsyncResult BeginGetIllumination(AsyncCallback callback, object state)
    {
      return AsyncHelper.BeginMethod<bool>(GetIllumination, callback, state);
    }

    public virtual IAsyncResult BeginGetIllumination(AsyncCallback callback)
    {
      return BeginGetIllumination(callback, null);
    }

    public virtual bool EndGetIllumination(IAsyncResult asyncResult)
    {
      return AsyncHelper.EndMethod<bool>(asyncResult);
    }

    public virtual IAsyncResult BeginSetIllumination(bool on, AsyncCallback callback, object state)
    {
      return AsyncHelper.BeginMethod<bool>(SetIllumination, on, callback, state);
    }

    public virtual IAsyncResult BeginSetIllumination(bool on, AsyncCallback callback)
    {
      return BeginSetIllumination(on, callback, null);
    }

    public virtual void EndSetIllumination(IAsyncResult asyncResult)
    {
      AsyncHelper.EndMethod(asyncResult);
    }

    /// <summary>
    /// Supplies the set that both IsSupported overloads search.
    /// </summary>
    public abstract IEnumerable<DisplayElementType> ListSupportedElementTypes();

    public abstract IEnumerable<ButtonType> ListSupportedButtonTypes();

    public abstract IDisplayElement CreateDisplayElement(DisplayElementType type);

    public abstract void UpdateDisplay(IEnumerable<IDisplayElement> displayElements);

    public abstract void ClearDisplay();

    public abstract bool GetIllumination();

    public abstract void SetIllumination(bool on);
  }
}
