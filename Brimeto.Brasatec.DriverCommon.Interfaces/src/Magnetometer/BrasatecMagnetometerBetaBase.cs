/*
 * Base class for magnetometer drivers. It wraps the abstract start and stop streaming operations
 * in Begin/End pairs through AsyncHelper. It holds a StreamingState that raises
 * StreamingStateChanged on each assignment and gives subclasses OnMagneticFieldUpdate for pushing
 * field readings to listeners. Starting without parameters forwards an empty parameter sequence to
 * the abstract StartStreaming overload, so subclasses implement one start path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Magnetometer;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Magnetometer
{
  public abstract class BrasatecMagnetometerBetaBase : IBrasatecMagnetometerBeta
  {
    private StreamingState _streamingState;

    public BrasatecMagnetometerBetaBase()
    {
      // The state starts as Error and stays there until a subclass assigns another value through
      // the protected setter.
      _streamingState = StreamingState.Error;
    }

    #region Implementation of IBrasatecInterface

    public InterfaceType InterfaceType
    {
      get { return Brimeto.Brasatec.Interfaces.InterfaceType.Magnetometer; }
    }

    #endregion

    public event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;
    public event EventHandler<MagneticFieldEventArgs> MagneticFieldUpdate;

    protected virtual void OnMagneticFieldUpdate(MagneticFieldEventArgs e)
    {
      // Raises the event with this instance as sender. Subclasses call it for each new reading.
      EventHandler<MagneticFieldEventArgs> handler = MagneticFieldUpdate;
      if (handler != null) handler(this, e);
    }

    public StreamingState StreamingState
    {
      get { return _streamingState; }
      protected set
      {
        // The field is written before the event fires, so handlers that read StreamingState see
        // the new value.
        _streamingState = value;
        FireStreamingStateChanged();
      }
    }

    private void FireStreamingStateChanged()
    {
      if (StreamingStateChanged != null)
      {
        // Sends the just-assigned state in the event arguments.
        StreamingStateChanged(this, new StreamingStateChangedEventArgs(_streamingState));
      }
    }

    public virtual bool IsSupported(MagnetometerStreamingParameterType type)
    {
      return ListSupportedParameters().Contains(type);
    }

    public virtual TMagnetometerStreamingParameter CreateParameter<TMagnetometerStreamingParameter>(
      MagnetometerStreamingParameterType<TMagnetometerStreamingParameter> type)
      where TMagnetometerStreamingParameter : IMagnetometerStreamingParameter
    {
      // Converts the typed token to the plain type, calls the abstract factory and casts the
      // result back. The subclass must return the matching parameter type.
      return (TMagnetometerStreamingParameter) CreateParameter((MagnetometerStreamingParameterType) type);
    }

    public virtual void StartStreaming()
    {
      // Passes an empty sequence rather than null, so implementations can enumerate parameters
      // without a null check.
      StartStreaming(Enumerable.Empty<IMagnetometerStreamingParameter>());
    }

    public virtual IAsyncResult BeginStartStreaming(AsyncCallback callback, object state)
    {
      return AsyncHelper.BeginMethod(StartStreaming, callback, state);
    }

    public virtual IAsyncResult BeginStartStreaming(AsyncCallback callback)
    {
      return BeginStartStreaming(callback, null);
    }

    public virtual IAsyncResult BeginStartStreaming(IEnumerable<IMagnetometerStreamingParameter> parameters,
      AsyncCallback callback,
      object state)
    {
      // Forwards the caller's parameter sequence as-is to the abstract StartStreaming.
      return AsyncHelper.BeginMethod(StartStreaming, parameters, callback, state);
    }

    public virtual IAsyncResult BeginStartStreaming(IEnumerable<IMagnetometerStreamingParameter> parameters,
      AsyncCallback callback)
    {
      return BeginStartStreaming(parameters, callback, null);
    }

    public virtual void EndStartStreaming(IAsyncResult asyncResult)
    {
      AsyncHelper.EndMethod(asyncResult);
    }

    public virtual IAsyncResult BeginStopStreaming(AsyncCallback callback, object state)
    {
      return AsyncHelper.BeginMethod(StopStreaming, callback, state);
    }

    public virtual IAsyncResult BeginStopStreaming(AsyncCallback callback)
    {
      return BeginStopStreaming(callback, null);
    }

    public virtual void EndStopStreaming(IAsyncResult asyncResult)
    {
      AsyncHelper.EndMethod(asyncResult);
    }

    public abstract IEnumerable<MagnetometerStreamingParameterType> ListSupportedParameters();

    public abstract IMagnetometerStreamingParameter CreateParameter(
      MagnetometerStreamingParameterType type);

    /// <summary>
    /// GetMagneticField is synchronous only and has no Begin/End pair in this class.
    /// </summary>
    public abstract MagneticField GetMagneticField();

    public abstract void StartStreaming(IEnumerable<IMagnetometerStreamingParameter> parameters);

    public abstract void StopStreaming();
  }
}
