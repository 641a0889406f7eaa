using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Servo
{
    /// <summary>
    /// The turn-to parameter together with the features applied to the turn.
    /// </summary>
    public class TurnToSettings
    {
        public TurnToSettings(ITurnToParameter parameter, params ITurnToFeature[] features)
        {
            Parameter = parameter;
            Features = new List<ITurnToFeature>(features);
        }

        public ITurnToParameter Parameter { get; private set; }

        public IEnumerable<ITurnToFeature> Features { get; private set; }
    }
}
