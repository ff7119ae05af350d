using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace Splitter {
    /// <summary>
    /// Sorts the source list by one column: names and types as text, the size column as a number
    /// and the date column as a date.
    /// </summary>
    public class ClassItemCompare : IComparer {
        private const int COL_SIZE = 2;
        private const int COL_DATE = 3;

        public int Column;
        private SortOrder m_tOrder = SortOrder.Ascending;

        /// <summary>
        /// Sorts by the column; a second click on the same column reverses the order.
        /// </summary>
        public void SortListViewByColumnIndex(ListView tListView, int iColumn) {
            if (iColumn == Column && tListView.Sorting != SortOrder.None) {
                m_tOrder = m_tOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            } else {
                m_tOrder = SortOrder.Ascending;
            }
            Column = iColumn;
            Sort(tListView);
        }

        /// <summary>
        /// The value kept in the settings: column + 1, negative for a descending order; 0 is unsorted.
        /// </summary>
        public int ColumnToSortOrder(int iColumn) {
            return m_tOrder == SortOrder.Descending ? -(iColumn + 1) : iColumn + 1;
        }

        public void SortListViewBySortOrder(ListView tListView, int iSortOrder) {
            if (iSortOrder == 0) {
                return;
            }
            Column = Math.Abs(iSortOrder) - 1;
            m_tOrder = iSortOrder < 0 ? SortOrder.Descending : SortOrder.Ascending;
            Sort(tListView);
        }

        private void Sort(ListView tListView) {
            tListView.Sorting = m_tOrder;
            tListView.Sort();
        }

        public int Compare(object x, object y) {
            string sX = ((ListViewItem)x).SubItems[Column].Text;
            string sY = ((ListViewItem)y).SubItems[Column].Text;
            int iResult;
            double dX, dY;
            DateTime tX, tY;

            if (Column == COL_SIZE && double.TryParse(sX, out dX) && double.TryParse(sY, out dY)) {
                iResult = dX.CompareTo(dY);
            } else if (Column == COL_DATE &&
                       DateTime.TryParseExact(sX, ClassOptions.SPLITTER_DATETIME_FORMAT, null, DateTimeStyles.None, out tX) &&
                       DateTime.TryParseExact(sY, ClassOptions.SPLITTER_DATETIME_FORMAT, null, DateTimeStyles.None, out tY)) {
                iResult = tX.CompareTo(tY);
            } else {
                iResult = string.Compare(sX, sY, StringComparison.CurrentCultureIgnoreCase);
            }
            return m_tOrder == SortOrder.Descending ? -iResult : iResult;
        }
    }
}
