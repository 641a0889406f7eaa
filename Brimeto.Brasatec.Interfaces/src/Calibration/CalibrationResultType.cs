/*
 * Names a result kind; only subclasses can construct one, and ToString returns the stored name.
 */
namespace Brimeto.Brasatec.Interfaces.Calibration
{
    public class CalibrationResultType
    {
        private readonly string name;

        protected CalibrationResultType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
