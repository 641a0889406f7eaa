using Brimeto.Brasatec.Interfaces.Scanner;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Scanner
{
  /// <summary>
  /// Spatial resolution of the scanned points.
  /// </summary>
  public class ResolutionSpatial : IResolutionSpatial
  {
    private readonly double _resolutionMin;
    private readonly double _resolutionMax;
    /// <summary>
    /// No value is set in the constructor, so the interval stays 0 until assigned, even when 0 lies
    /// outside the limits.
    /// </summary>
    private double _resolution;

    /// <summary>
    /// constructor
    /// </summary>
    /// <param name="resolutionMin"></param>
    /// <param name="resolutionMax"></param>
    protected ResolutionSpatial(double resolutionMin, double resolutionMax)
    {
      _resolutionMin = resolutionMin;
      _resolutionMax = resolutionMax;
    }

    // inherit documentation from parent
    public IScanResolutionType ScanResolutionType { get { return ResolutionTypes.Spatial; } }

    // inherit documentation from parent
    public ResolutionType ResolutionType { get { return ResolutionType.Spatial; } }

    // inherit documentation from parent
    public double IntervalInMeter
    {
      get { return _resolution; }
      set
      {
        // Both bounds are inclusive; a value equal to ResolutionMin or ResolutionMax is accepted.
        if (value < ResolutionMin)
        {
          throw new System.ArgumentOutOfRangeException("value", "Lower than minimal value.");
        }
        if (value > ResolutionMax)
        {
          throw new System.ArgumentOutOfRangeException("value", "Greater than maximal value.");
        }
        _resolution = value;
      }
    }

    // inherit documentation from parent
    public double ResolutionMin
    {
      get { return _resolutionMin; }
    }

    // inherit documentation from parent
    public double ResolutionMax
    {
      get { return _resolutionMax; }
    }

    // inherit documentation from parent
    public bool Equals(IScanResolution other)
    {
      if (other == null) { return false; } 
      if (!(other is IResolutionSpatial)) { return false; }
      // Exact double equality, so intervals that differ only by rounding are not equal; limits are
      // not compared.
      return (this.IntervalInMeter == (other as IResolutionSpatial).IntervalInMeter);
    }
  }
}
