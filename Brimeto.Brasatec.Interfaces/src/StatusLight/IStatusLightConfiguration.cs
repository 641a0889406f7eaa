using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.StatusLight
{
    public interface IStatusLightConfiguration
    {
        StatusLightType LightType { get; }

        IEnumerable<StatusLightState> ListSupportedStatusLightStates();

        bool IsSupported(StatusLightState state);

        StatusLightState LightState { get; set; }

        int Brightness { get; set; }
    }
}
