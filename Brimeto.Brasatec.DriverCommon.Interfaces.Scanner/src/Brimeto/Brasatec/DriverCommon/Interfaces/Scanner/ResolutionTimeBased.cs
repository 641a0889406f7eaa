using System;
using Brimeto.Brasatec.Interfaces.Scanner;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Scanner
{
  /// <summary>
  /// Time based resolution of a scan.
  /// </summary>
  public class ResolutionTimeBased : IResolutionTimeBased
  {
    private readonly TimeSpan _timeLimitMin = TimeSpan.Zero;
    private readonly TimeSpan _timeLimitMax = TimeSpan.MaxValue;
    /// <summary>
    /// Starts at zero and is not checked against the limits until TimeLimit is first assigned.
    /// </summary>
    private TimeSpan _duration = TimeSpan.Zero;

    /// <summary>
    /// constructor
    /// </summary>
    /// <param name="timeLimitMin"></param>
    /// <param name="timeLimitMax"></param>
    protected ResolutionTimeBased(TimeSpan timeLimitMin, TimeSpan timeLimitMax)
    {
      _timeLimitMin = timeLimitMin;
      _timeLimitMax = timeLimitMax;
    }

    // inherit documentation from parent
    public IScanResolutionType ScanResolutionType { get { return ResolutionTypes.TimeBased; } }

    // inherit documentation from parent
    public ResolutionType ResolutionType { get { return ResolutionType.TimeBased; } }

    // inherit documentation from parent
    public TimeSpan TimeLimit
    {
      get { return _duration; }
      set
      {
        // Both bounds are inclusive; TimeSpan comparison is by ticks.
        if (value < TimeLimitMin)
        {
          throw new System.ArgumentOutOfRangeException("value", "Lower than minimal value.");
        }
        if (value > TimeLimitMax)
        {
          throw new System.ArgumentOutOfRangeException("value", "Greater than maximal value.");
        }
        _duration = value;
      }
    }

    // inherit documentation from parent
    public TimeSpan TimeLimitMin
    {
      get { return _timeLimitMin; }
    }

    // inherit documentation from parent
    public TimeSpan TimeLimitMax
    {
      get { return _timeLimitMax; }
    }

    // inherit documentation from parent
    public bool Equals(IScanResolution other)
    {
      if (other == null) { return false; }
      if (!(other is IResolutionTimeBased)) { return false; }
      // Only the current time limit is compared; two instances with different allowed ranges can
      // still be equal.
      return (this.TimeLimit == (other as IResolutionTimeBased).TimeLimit);
    }
  }
}
