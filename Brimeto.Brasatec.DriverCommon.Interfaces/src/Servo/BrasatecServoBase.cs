using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Servo;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Servo
{
  /// <summary>
  /// Base for servo drivers; the driver turns the instrument, and sets TurnToState while a turn
  /// runs. BeginTurnTo runs TurnTo on the thread pool so that CancelTurnTo can stop it.
  /// </summary>
  public abstract class BrasatecServoBase : IBrasatecServo
  {
    protected BrasatecServoBase()
    {
      TurnToState = TurnToState.Stopped;
    }

    #region Implementation of IBrasatecInterface

    public InterfaceType InterfaceType
    {
      get { return Brimeto.Brasatec.Interfaces.InterfaceType.Servo; }
    }

    #endregion

    public TurnToState TurnToState { get; protected set; }

    public virtual bool IsSupported(TurnToParameterType turnToParameterType)
    {
      return ListSupportedTurnToParameterTypes().Contains(turnToParameterType);
    }

    public virtual IAsyncResult BeginTurnTo(TurnToSettings turnToSettings, AsyncCallback callback, object state)
    {
      return AsyncHelper.BeginMethod<TurnToSettings>(TurnTo, turnToSettings, callback, state);
    }

    public virtual void EndTurnTo(IAsyncResult asyncResult)
    {
      AsyncHelper.EndMethod(asyncResult);
    }

    public abstract IEnumerable<TurnToParameterType> ListSupportedTurnToParameterTypes();

    public abstract ITurnToParameter CreateTurnToParameter(TurnToParameterType turnToParameterType);

    public abstract IEnumerable<TurnToFeatureType> ListSupportedTurnToFeatureTypes(TurnToParameterType turnToParameterType);

    public abstract ITurnToFeature CreateTurnToFeature(TurnToFeatureType turnToFeatureType);

    public abstract void TurnTo(ITurnToParameter parameter);

    public abstract void TurnTo(TurnToSettings turnToSettings);

    public abstract void CancelTurnTo();
  }
}
