using System;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Search
{
  /// <summary>
  ///   Search State Changed event arg with the state as parameter.
  /// </summary>
  public class SearchStateChangedEventArgs : EventArgs
  {
    private SearchState searchState;
    /// <summary>
    ///   Initializes a new instance of the SearchStateChangedEventArgs class.
    /// </summary>
    /// <param name="state">The current state of the ongoing search.</param>
    public SearchStateChangedEventArgs(SearchState state)
    {
      SearchState = state;
    }

    /// <summary>
    ///   Gets the current search state.
    /// </summary>
    /// <value>The current state of the ongoing search.</value>
    public SearchState SearchState
    {
      get
      {
        return this.searchState;
      }
      private set
      {
        this.searchState = value;
      }
    }
  }
}
