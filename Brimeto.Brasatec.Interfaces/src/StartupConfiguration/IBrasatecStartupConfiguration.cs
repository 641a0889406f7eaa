using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.StartupConfiguration
{
    public interface IBrasatecStartupConfiguration : IBrasatecInterface
    {
        IEnumerable<StartupMode> ListSupportedStartupModes();

        bool IsSupported(StartupMode startupMode);

        StartupMode GetStartupMode();

        void SetStartupMode(StartupMode startupMode);
    }
}
