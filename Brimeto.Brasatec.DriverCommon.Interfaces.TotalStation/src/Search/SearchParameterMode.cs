/*
 * Search parameter selecting a SearchMode. It starts with the mode passed to the constructor and
 * can be changed freely through the Mode property.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Search
{
    using Brimeto.Brasatec.Interfaces.TotalStation.Search;

    public class SearchParameterMode : ISearchParameterMode
    {
        public SearchParameterMode(SearchMode defaultSearchMode)
        {
            this._mode = defaultSearchMode;
        }

        /// <summary>
        /// Constant tag identifying this parameter kind to the search.
        /// </summary>
        public SearchParameterType Type
        {
            get
            {
                return SearchParameterType.SearchParameterMode;
            }
        }

        public virtual SearchMode Mode
        {
            get
            {
                return this._mode;
            }

            set
            {
                this._mode = value;
            }
        }

        private SearchMode _mode;
    }
}
