using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.TotalStation.Observations;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Search
{
  /// <summary>
  ///   Search for a single target inside a search window.
  /// </summary>
  public interface IBrasatecSearch : IBrasatecInterface
  {
    event EventHandler<SearchStateChangedEventArgs> SearchStateChanged;
    event EventHandler<SearchObservationsEventArgs> NewSearchObservations;
    SearchState SearchState { get; }
    IEnumerable<SearchParameterType> ListSupportedParameterTypes();
    bool IsSupported(SearchParameterType type);
    ISearchParameter CreateParameter(SearchParameterType parameterType);
    bool IsTargetSupported(ITarget target);
    void Search(ISearchParameter parameter);
    IAsyncResult BeginSearch(ISearchParameter parameter, AsyncCallback callback, object state);
    IAsyncResult BeginSearch(ISearchParameter parameter, AsyncCallback callback);
    void EndSearch(IAsyncResult asyncResult);
    void CancelSearch();
    IAsyncResult BeginCancelSearch(AsyncCallback callback, object state);
    IAsyncResult BeginCancelSearch(AsyncCallback callback);
    void EndCancelSearch(IAsyncResult asyncResult);
  }
}
