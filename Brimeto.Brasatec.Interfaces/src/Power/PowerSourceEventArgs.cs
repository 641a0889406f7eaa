using System;

namespace Brimeto.Brasatec.Interfaces.Power
{
    public class PowerSourceEventArgs : EventArgs
    {
        public PowerSourceEventArgs(IPowerSource powerSource)
        {
            PowerSource = powerSource;
        }

        public IPowerSource PowerSource { get; private set; }
    }
}
