using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Servo
{
    public interface IBrasatecServo : IBrasatecInterface
    {
        TurnToState TurnToState { get; }

        IEnumerable<TurnToParameterType> ListSupportedTurnToParameterTypes();

        bool IsSupported(TurnToParameterType turnToParameterType);

        ITurnToParameter CreateTurnToParameter(TurnToParameterType turnToParameterType);

        IEnumerable<TurnToFeatureType> ListSupportedTurnToFeatureTypes(TurnToParameterType turnToParameterType);

        ITurnToFeature CreateTurnToFeature(TurnToFeatureType turnToFeatureType);

        void TurnTo(ITurnToParameter parameter);

        void TurnTo(TurnToSettings turnToSettings);

        IAsyncResult BeginTurnTo(TurnToSettings turnToSettings, AsyncCallback callback, object state);

        void EndTurnTo(IAsyncResult asyncResult);

        void CancelTurnTo();
    }
}
