using System;

namespace Brimeto.Brasatec.Interfaces.Magnetometer
{
    public class MagneticFieldEventArgs : EventArgs
    {
        public MagneticFieldEventArgs(MagneticField magneticField)
        {
            MagneticField = magneticField;
        }

        public MagneticField MagneticField { get; private set; }
    }
}
