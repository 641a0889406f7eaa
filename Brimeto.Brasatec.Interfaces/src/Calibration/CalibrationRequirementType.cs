/*
 * Names a requirement kind; only subclasses can construct one, and ToString returns that name.
 */
namespace Brimeto.Brasatec.Interfaces.Calibration
{
    public class CalibrationRequirementType
    {
        private readonly string name;

        protected CalibrationRequirementType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
