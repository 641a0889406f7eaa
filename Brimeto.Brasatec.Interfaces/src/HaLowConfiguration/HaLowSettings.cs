using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.HaLowConfiguration
{
    /// <summary>
    /// The parameters that configure the HaLow link.
    /// </summary>
    public class HaLowSettings
    {
        public HaLowSettings(IEnumerable<IHaLowParameter> parameters)
        {
            Parameters = new List<IHaLowParameter>(parameters);
        }

        public IEnumerable<IHaLowParameter> Parameters { get; private set; }
    }
}
