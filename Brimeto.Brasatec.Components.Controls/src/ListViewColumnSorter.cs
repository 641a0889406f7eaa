using System.Collections;
using System.Windows.Forms;

namespace Brimeto.Brasatec.Components.Controls
{
    /// <summary>
    /// Row comparer for a ListView: it compares one column's text without regard to case and
    /// applies the chosen order.
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        private int _columnToSort;

        private SortOrder _orderOfSort;
        /// <summary>
        /// The default constructor compares using the current culture.
        /// </summary>
        private readonly CaseInsensitiveComparer _defaultCompare;

        public ListViewColumnSorter()
        {
            // Initialize the column to '0'.
            _columnToSort = 0;

            // Initialize the sort order to 'none'.
            _orderOfSort = SortOrder.None;

            // Initialize the CaseInsensitiveComparer object.
            _defaultCompare = new CaseInsensitiveComparer();
        }

        public int Compare(object x, object y)
        {
            // Compare the two items.
            var listviewX = (ListViewItem)x;
            // Both arguments must be ListViewItem, or the cast throws InvalidCastException.
            var listviewY = (ListViewItem)y;

            int compareResult = Compare(listviewX, listviewY, _columnToSort);

            // Calculate correct return value based on object comparison
            if (_orderOfSort == SortOrder.Ascending)
            {
                // Ascending sort is selected, return normal result of compare operation
                return compareResult;
            }
                
            // Descending flips the sign of the result. With SortOrder.None every pair compares
            // equal.
            if (_orderOfSort == SortOrder.Descending)
            {
                // Descending sort is selected, return negative result of compare operation
                return (-compareResult);
            }
                
            // Return '0' to indicate they are equal
            return 0;
            }

        /// <summary>
        /// Override this for non-text columns. The column index must be less than both items'
        /// SubItems count, or the indexer throws.
        /// </summary>
        protected virtual int Compare(ListViewItem listViewX, ListViewItem listViewY, int columnToSort)
        {
            // Compare string representation by default
            return _defaultCompare.Compare(listViewX.SubItems[columnToSort].Text, listViewY.SubItems[columnToSort].Text);
        }

        /// <summary>
        /// Gets or sets the number of the column to which to apply the sorting operation (Defaults to '0').
        /// </summary>
        public int SortColumn
        {
            set
            {
                _columnToSort = value;
            }
            get
            {
                return _columnToSort;
            }
        }

        /// <summary>
        /// Gets or sets the order of sorting to apply (for example, 'Ascending' or 'Descending').
        /// </summary>
        public SortOrder Order
        {
            set
            {
                _orderOfSort = value;
            }
            get
            {
                return _orderOfSort;
            }
        }
    }
}
