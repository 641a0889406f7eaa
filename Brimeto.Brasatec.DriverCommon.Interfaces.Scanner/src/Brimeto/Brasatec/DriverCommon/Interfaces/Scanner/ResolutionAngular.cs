using Brimeto.Brasatec.Interfaces.Scanner;
using Brimeto.Brasatec;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Scanner
{
  /// <summary>
  /// Spherical (angular) resolution of the scanned points.
  /// </summary>
  public class ResolutionAngular : IResolutionAngular
  {
    /// <summary>
    /// Holds the current interval; the setter keeps it within ResolutionMin and ResolutionMax, both
    /// inclusive.
    /// </summary>
    private SphericalAngles _resolution;
    /// <summary>
    /// These initial values are always overwritten by the constructor, so they never act as the
    /// limits.
    /// </summary>
    private readonly SphericalAngles _resolutionMin = new SphericalAngles(0, 0);
    private readonly SphericalAngles _resolutionMax = new SphericalAngles(0, 0);

    /// <summary>
    /// Creates a new angular resolution, set to the maximal value.
    /// </summary>
    /// <param name="resolutionMin">The minimal angular resolution.</param>
    /// <param name="resolutionMax">The maximal angular resolution.</param>
    public ResolutionAngular(SphericalAngles resolutionMin, SphericalAngles resolutionMax)
    {
      _resolutionMin = resolutionMin;
      _resolutionMax = resolutionMax;
      // Goes through the checking setter, so the resolution starts at the maximum; if
      // resolutionMin compares greater than resolutionMax, construction throws.
      IntervalInRadian = resolutionMax;
    }

    // inherit documentation from parent
    public IScanResolutionType ScanResolutionType { get { return ResolutionTypes.Angular; } }

    // inherit documentation from parent
    public ResolutionType ResolutionType { get { return ResolutionType.Angular; } }

    // inherit documentation from parent
    public SphericalAngles IntervalInRadian
    {
      get { return _resolution; }
      set
      {
        // Bounds are checked with SphericalAngles.CompareTo, not per angle, so the range rule is
        // whatever ordering that comparison defines.
        if (value.CompareTo(ResolutionMin) < 0)
        {
          throw new System.ArgumentOutOfRangeException("value", "Angular resolution lower than minimal value.");
        }
        if (value.CompareTo(ResolutionMax) > 0)
        {
          throw new System.ArgumentOutOfRangeException("value", "Angular resolution greater than maximal value.");
        }
        _resolution = value;
      }
    }

    // inherit documentation from parent
    public SphericalAngles ResolutionMin
    {
      get { return _resolutionMin; }
    }

    // inherit documentation from parent
    public SphericalAngles ResolutionMax
    {
      get { return _resolutionMax; }
    }

    // inherit documentation from parent
    public bool Equals(IScanResolution other)
    {
      if (other == null) { return false; }
      if (!(other is IResolutionAngular)) { return false; }
      // Equality compares only the two current angles; the limits and the concrete type are
      // ignored, so any IResolutionAngular with the same interval is equal.
      return (this.IntervalInRadian.HorizontalAngle == (other as IResolutionAngular).IntervalInRadian.HorizontalAngle &&
              this.IntervalInRadian.VerticalAngle == (other as IResolutionAngular).IntervalInRadian.VerticalAngle);
    }
  }
}
