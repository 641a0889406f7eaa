using System;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Search
{
  /// <summary>
  ///   Provides the percentage complete of in-progress searches.
  /// </summary>
  public class SearchProgressEventArgs : EventArgs
  {
  private int percentage;
    /// <summary>
    ///   Initializes a new instance of the SearchProgressEventArgs class.
    /// </summary>
    /// <param name="percentage">The percentage complete of in-progress searches.</param>
    /// <exception cref="ArgumentOutOfRangeException">
    ///   <para>When parameter percentage is less than 0.</para>
    ///   <para>-or-</para>
    ///   <para>When parameter percentage is greater than 100.</para>
    /// </exception>
    public SearchProgressEventArgs(int percentage)
    {
      // Both bounds are inclusive: 0 and 100 are accepted, while -1 and 101 throw.
      if (percentage < 0 || percentage > 100)
      {
        throw new ArgumentOutOfRangeException("percentage", "Should be between 0 and 100.");
      }

      Percentage = percentage;
    }

    /// <summary>
    ///   Gets the percentage completed of current search.
    /// </summary>
    /// <value>The percentage completed of current search.</value>
    public int Percentage
    {
      get
      {
        return this.percentage;
      }
      private set
      {
        this.percentage = value;
      }
    }
  }
}
