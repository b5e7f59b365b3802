/*
 * Sorts ListView rows by one column and marks that column's header with an up or down arrow. A
 * ListView uses it as its sort rule. Setting Column to the current column again flips Order. Each
 * Compare call may replace Mode with the per-column entry from ColumnModes, then compares subitem
 * text as a string, integer or date, or compares the items' Tags. SetSortIcons is meant to run
 * after a sort: it clears the arrows on the previously sorted header, sets the arrow on the
 * current one and records that column for the next call.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace ZalvoDex
{
    public class ListViewItemComparer : IComparer
    {
        private const uint LVM_GETHEADER = 0x101F;
        private const int HDM_GETITEM = 0x120B;
        private const int HDM_SETITEM = 0x120C;
        private const int HDI_FORMAT = 0x0004;
        private const int HDF_SORTDOWN = 0x0200;
        private const int HDF_SORTUP = 0x0400;

        private int _column;
        private SortOrder _order;
        private ComparerMode _mode;
        private ComparerMode[] _columnModes;
        private int _previouslySortedColumn;

        public int Column
        {
            get
            {
                return _column;
            }
            set
            {
                // Picking the same column again toggles the direction, and a None order stays
                // None. For example, if column 2 is sorted ascending, assigning 2 makes it
                // descending, while assigning 3 keeps it ascending.
                if (_column == value)
                {
                    switch (_order)
                    {
                        case SortOrder.Ascending:
                            _order = SortOrder.Descending;
                            break;
                        case SortOrder.Descending:
                            _order = SortOrder.Ascending;
                            break;
                    }
                }
                _column = value;
            }
        }

        public SortOrder Order
        {
            get
            {
                return this._order;
            }
            set
            {
                this._order = value;
            }
        }

        public ComparerMode Mode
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

        public ComparerMode[] ColumnModes
        {
            set
            {
                _columnModes = value;
            }
        }

        public int previouslySortedColumn
        {
            get
            {
                return _previouslySortedColumn;
            }
            set
            {
                _previouslySortedColumn = value;
            }
        }

        public ListViewItemComparer(int col, SortOrder ord, ComparerMode cmod)
        {
            _column = col;
            _order = ord;
            _mode = cmod;
            _previouslySortedColumn = 0;
        }

        public ListViewItemComparer()
        {
            _column = 0;
            _order = SortOrder.Ascending;
            _mode = ComparerMode.String;
            _previouslySortedColumn = 0;
        }

        public int Compare(object x, object y)
        {
            var returnVal = 0;
            var listviewX = (ListViewItem) x;
            var listviewY = (ListViewItem) y;

            // The per-column entry overwrites _mode for good, so Mode afterwards reports the last
            // compared column's mode. Columns past the end of the array keep whatever mode was
            // last set.
            if (_columnModes != null && _columnModes.Length > _column)
            {
                _mode = _columnModes[_column];
            }

            // Compare the two items
            switch (_mode)
            {
                case ComparerMode.String:
                    returnVal = string.Compare(listviewX.SubItems[_column].Text,
                        listviewY.SubItems[_column].Text);
                    break;
                case ComparerMode.Integer:
                    // The difference carries the sign Compare needs: 7 and 3 give 4, so the first
                    // item sorts after the second. Text that is not an integer makes int.Parse
                    // throw.
                    returnVal = int.Parse(listviewX.SubItems[_column].Text) -
                                int.Parse(listviewY.SubItems[_column].Text);
                    break;
                case ComparerMode.DateTime:
                    returnVal = DateTime.Compare(DateTime.Parse(listviewX.SubItems[_column].Text),
                        DateTime.Parse(listviewY.SubItems[_column].Text));
                    break;
                case ComparerMode.Tag:
                    // Tag mode ignores the column. Each item's Tag must be a string holding an
                    // integer, or the cast or the parse throws.
                    returnVal = int.Parse((string) listviewX.Tag) - int.Parse((string) listviewY.Tag);
                    break;
            }

            // Determine whether the sort order is ascending or descending
            if (_order == SortOrder.Descending)
            {
                // Negating reverses the order, while None makes every pair equal.
                returnVal = -returnVal;
            }
            else if (_order == SortOrder.None)
            {
                returnVal = 0;
            }
            return returnVal;
        }

        public void SetSortIcons(ListView listview)
        {
            var headerHandle = Win32APIs.SendMessage(listview.Handle, LVM_GETHEADER, IntPtr.Zero, IntPtr.Zero);
            var columnPtr = new IntPtr(Column);
            var previousColumnPtr = new IntPtr(previouslySortedColumn);
            Win32APIs.HDITEM item;
            // A value of -1 means no header carries an arrow yet. When the same column is sorted
            // again, it is only updated below.
            if (previouslySortedColumn != -1 && previouslySortedColumn != Column)
            {
                item = new Win32APIs.HDITEM();
                item.mask = HDI_FORMAT;
                // The current format is read first so that only the two sort bits change and the
                // header's other format flags survive.
                Win32APIs.SendMessageITEM(headerHandle, HDM_GETITEM, previousColumnPtr, ref item);
                item.fmt &= ~HDF_SORTDOWN & ~HDF_SORTUP;
                Win32APIs.SendMessageITEM(headerHandle, HDM_SETITEM, previousColumnPtr, ref item);
            }

            item = new Win32APIs.HDITEM();
            item.mask = HDI_FORMAT;
            Win32APIs.SendMessageITEM(headerHandle, HDM_GETITEM, columnPtr, ref item);

            // Any order other than Ascending, including None, gets the down arrow.
            if (Order == SortOrder.Ascending)
            {
                item.fmt &= ~HDF_SORTDOWN;
                item.fmt |= HDF_SORTUP;
            }
            else
            { // Descending order
                item.fmt &= ~HDF_SORTUP;
                item.fmt |= HDF_SORTDOWN;
            }
            Win32APIs.SendMessageITEM(headerHandle, HDM_SETITEM, columnPtr, ref item);
            // The column is remembered so the next call knows which header's arrow to clear.
            previouslySortedColumn = Column;
        }
        #region Nested type: ComparerMode

        /// <summary>
        /// Chooses how Compare reads the cells: as text, integers, dates, or the item's Tag.
        /// </summary>
        public enum ComparerMode
        {
            String,
            Integer,
            DateTime,
            Tag
        }

        #endregion
    }
}
