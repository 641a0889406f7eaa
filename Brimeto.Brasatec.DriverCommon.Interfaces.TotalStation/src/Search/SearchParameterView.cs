/*
 * Search parameter selecting a SearchView. It is set from the constructor argument and can be
 * changed through View without checks.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Search
{
    using Brimeto.Brasatec.Interfaces.TotalStation.Search;

    public class SearchParameterView : ISearchParameterView
    {
        public SearchParameterView(SearchView defaultView)
        {
            this._view = defaultView;
        }

        /// <summary>
        /// Constant tag the search uses to recognise this parameter kind.
        /// </summary>
        public SearchParameterType Type
        {
            get
            {
                return SearchParameterType.SearchParameterView;
            }
        }

        public virtual SearchView View
        {
            get
            {
                return this._view;
            }

            set
            {
                this._view = value;
            }
        }

        private SearchView _view;
    }
}
