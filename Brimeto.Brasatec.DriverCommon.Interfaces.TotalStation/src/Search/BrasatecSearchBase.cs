/*
 * Base for a single-target search. Subclasses provide supported parameter types, parameter
 * creation, target support checks and the synchronous Search and CancelSearch; the base adds
 * Begin/End asynchronous forms by passing those methods to AsyncHelper. Search takes one parameter
 * object. The base keeps the search state, starting at Idle, and raises SearchStateChanged on each
 * assignment. Subclasses publish results through OnNewSearchObservations.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Search
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Brimeto.Brasatec.Interfaces.TotalStation;
    using Brimeto.Brasatec.Interfaces.TotalStation.Observations;
    using Brimeto.Brasatec.Interfaces.TotalStation.Search;
    using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

    public abstract class BrasatecSearchBase : IBrasatecSearch
    {
        public virtual event EventHandler<SearchStateChangedEventArgs> SearchStateChanged;

        public virtual event EventHandler<SearchObservationsEventArgs> NewSearchObservations;

        public SearchState SearchState
        {
            get
            {
                return this._searchState;
            }

            // Assigns the field before raising the event, so handlers see the new state. Repeating
            // the same value still raises the event.
            protected set
            {
                this._searchState = value;
                this.OnSearchStateChanged(this, new SearchStateChangedEventArgs(value));
            }
        }

        private void OnSearchStateChanged(object sender, SearchStateChangedEventArgs e)
        {
            // The local copy keeps the null check and the call on the same delegate.
            var handler = this.SearchStateChanged;
            if (handler != null)
                handler(sender, e);
        }

        /// <summary>
        /// The sender is always this object.
        /// </summary>
        protected virtual void OnNewSearchObservations(SearchObservationsEventArgs e)
        {
            var handler = this.NewSearchObservations;
            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// Membership test over the subclass's ListSupportedParameterTypes, which is enumerated on
        /// each call.
        /// </summary>
        public virtual bool IsSupported(SearchParameterType type)
        {
            return this.ListSupportedParameterTypes().Contains(type);
        }

        public abstract IEnumerable<SearchParameterType> ListSupportedParameterTypes();

        public abstract ISearchParameter CreateParameter(SearchParameterType parameterType);

        public abstract bool IsTargetSupported(ITarget target);

        /// <summary>
        /// Pass the returned IAsyncResult to EndSearch; cancel calls have their own End method.
        /// </summary>
        public virtual IAsyncResult BeginSearch(ISearchParameter parameter, AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod<ISearchParameter>(this.Search, parameter, callback, state);
        }

        public virtual IAsyncResult BeginSearch(ISearchParameter parameter, AsyncCallback callback)
        {
            return this.BeginSearch(parameter, callback, null);
        }

        public abstract void Search(ISearchParameter parameter);

        public virtual void EndSearch(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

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
                return InterfaceTypeTotalStation.Search;
            }
        }

        /// <summary>
        /// Set on the field so no event fires during construction.
        /// </summary>
        protected BrasatecSearchBase()
        {
            this._searchState = SearchState.Idle;
        }

        private SearchState _searchState;
    }
}
