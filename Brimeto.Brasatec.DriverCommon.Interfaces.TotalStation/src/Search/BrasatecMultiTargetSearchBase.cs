/*
 * Base for a search that can return several targets. Subclasses provide the supported parameter
 * types, parameter creation, and the synchronous Search and CancelSearch; the base adds Begin/End
 * asynchronous forms by passing those methods to AsyncHelper. Search takes a sequence of
 * parameters rather than one. The base keeps the search state, starting at Idle, and raises
 * SearchStateChanged on every assignment. Subclasses publish results and progress through
 * OnNewSearchObservations and OnNewSearchProgress.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Search
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Brimeto.Brasatec.Interfaces.TotalStation;
    using Brimeto.Brasatec.Interfaces.TotalStation.Observations;
    using Brimeto.Brasatec.Interfaces.TotalStation.Search;

    public abstract class BrasatecMultiTargetSearchBase : IBrasatecMultiTargetSearch
    {
        public virtual event EventHandler<SearchStateChangedEventArgs> SearchStateChanged;

        public virtual event EventHandler<SearchObservationsEventArgs> NewSearchObservations;

        public virtual event EventHandler<SearchProgressEventArgs> NewSearchProgress;

        public SearchState SearchState
        {
            get
            {
                return this._searchState;
            }

            // Stores the value before raising the event, so handlers read the new state. Assigning
            // an equal value still raises the event.
            protected set
            {
                this._searchState = value;
                this.OnSearchStateChanged(this, new SearchStateChangedEventArgs(value));
            }
        }

        private void OnSearchStateChanged(object sender, SearchStateChangedEventArgs e)
        {
            if (this.SearchStateChanged != null)
                this.SearchStateChanged(sender, e);
        }

        protected virtual void OnNewSearchObservations(SearchObservationsEventArgs e)
        {
            var handler = this.NewSearchObservations;
            if (handler != null)
                handler(this, e);
        }

        protected virtual void OnNewSearchProgress(SearchProgressEventArgs e)
        {
            var handler = this.NewSearchProgress;
            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// Returns whatever SupportedTypes yields; IsSupported checks membership against the same
        /// property.
        /// </summary>
        public virtual IEnumerable<SearchParameterType> ListSupportedParameterTypes()
        {
            return this.SupportedTypes;
        }

        public virtual bool IsSupported(SearchParameterType type)
        {
            return this.SupportedTypes.Contains(type);
        }

        /// <summary>
        /// Single source for the parameter types. Each read runs the subclass getter again.
        /// </summary>
        protected abstract IEnumerable<SearchParameterType> SupportedTypes { get; }

        public abstract ISearchParameter CreateParameter(SearchParameterType parameterType);

        /// <summary>
        /// Hands the parameter sequence and the synchronous Search to AsyncHelper. Pass the
        /// returned IAsyncResult to EndSearch.
        /// </summary>
        public virtual IAsyncResult BeginSearch(IEnumerable<ISearchParameter> parameter, AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod<IEnumerable<ISearchParameter>>(this.Search, parameter, callback, state);
        }

        public virtual IAsyncResult BeginSearch(IEnumerable<ISearchParameter> parameter, AsyncCallback callback)
        {
            return this.BeginSearch(parameter, callback, null);
        }

        public abstract void Search(IEnumerable<ISearchParameter> parameter);

        public virtual void EndSearch(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Cancel runs through its own Begin/End pair; its IAsyncResult goes to EndCancelSearch,
        /// not EndSearch.
        /// </summary>
        public virtual IAsyncResult BeginCancelSearch(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(this.CancelSearch, callback, state);
        }

        public virtual IAsyncResult BeginCancelSearch(AsyncCallback callback)
        {
            return this.BeginCancelSearch(callback, null);
        }

        public abstract void CancelSearch();

        public virtual void EndCancelSearch(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        public InterfaceType InterfaceType
        {
            get
            {
                return InterfaceTypeTotalStation.MultiTargetSearch;
            }
        }

        /// <summary>
        /// Searches start Idle. The field is set directly, so construction raises no event.
        /// </summary>
        protected BrasatecMultiTargetSearchBase()
        {
            this._searchState = SearchState.Idle;
        }

        private SearchState _searchState;
    }
}
