/*
 * Pairs a display name with this requirement type and holds shared, typed requirement descriptors
 * for vertical angle and slope distance, each created once when the class is initialized.
 */
using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Calibration
{
  public class CalibrationRequirementTypeTotalstation : CalibrationRequirementType
  {
    private readonly string _name;

    public CalibrationRequirementTypeTotalstation(string name) : base(nameof(name))
    {
      _name = name;
    }

    public static readonly CalibrationRequirementType<ICalibrationRequirementVerticalAngle> VerticalAngle =
      new CalibrationRequirementType<ICalibrationRequirementVerticalAngle>("Vertical Angle");

    public static readonly CalibrationRequirementType<ICalibrationRequirementSlopeDistance> SlopeDistance =
      new CalibrationRequirementType<ICalibrationRequirementSlopeDistance>("Slope distance");

    /// <summary>
    /// Returns the name passed to the constructor, not the names held by the static descriptor
    /// fields.
    /// </summary>
    public override string ToString()
    {
      return _name;
    }
  }
}
