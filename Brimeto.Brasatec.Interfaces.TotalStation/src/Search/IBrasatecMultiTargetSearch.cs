using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.TotalStation.Observations;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Search
{
  /// <summary>
  ///   Search for all targets in an area, set by several parameters at once.
  /// </summary>
  public interface IBrasatecMultiTargetSearch : IBrasatecInterface
  {
    event EventHandler<SearchStateChangedEventArgs> SearchStateChanged;
    event EventHandler<SearchObservationsEventArgs> NewSearchObservations;
    event EventHandler<SearchProgressEventArgs> NewSearchProgress;
    SearchState SearchState { get; }
    IEnumerable<SearchParameterType> ListSupportedParameterTypes();
    bool IsSupported(SearchParameterType type);
    ISearchParameter CreateParameter(SearchParameterType parameterType);
    void Search(IEnumerable<ISearchParameter> parameter);
    IAsyncResult BeginSearch(IEnumerable<ISearchParameter> parameter, AsyncCallback callback, object state);
    IAsyncResult BeginSearch(IEnumerable<ISearchParameter> parameter, AsyncCallback callback);
    void EndSearch(IAsyncResult asyncResult);
    void CancelSearch();
    IAsyncResult BeginCancelSearch(AsyncCallback callback, object state);
    IAsyncResult BeginCancelSearch(AsyncCallback callback);
    void EndCancelSearch(IAsyncResult asyncResult);
  }
}
