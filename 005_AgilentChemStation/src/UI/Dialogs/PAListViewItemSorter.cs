/*
 * Orders ListView items by the text of one subitem, comparing column 1 as dates and every other
 * column as strings, then negating the result unless the order is Ascending.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Agilent.ChemStation.UI.Dialogs
{
    class PAListViewItemSorter: IComparer
	{
		private int mSortColumn;
		private SortOrder mSortOrder;

		public int SortColumn
		{
			set
			{
				mSortColumn = value;
			}
			get
			{
				return mSortColumn;
			}
		}

		public SortOrder Order
		{
			set
			{
				mSortOrder = value;
			}
			get
			{
				return mSortOrder;
			}
		}

		public PAListViewItemSorter()
		{
			// Defaults to the date column in descending order, so later dates sort first.
			mSortColumn = 1;
			mSortOrder = SortOrder.Descending;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		public int Compare(object x, object y)
		{
            int result;
            ListViewItem x_lvi = (ListViewItem)x;
            ListViewItem y_lvi = (ListViewItem)y;

            if (mSortColumn != 1)
            {
                result = String.Compare(x_lvi.SubItems[mSortColumn].Text, y_lvi.SubItems[mSortColumn].Text);
            }
            else //data time for created column
            {               
                try
                {
                    DateTime x_path_obj = Convert.ToDateTime(x_lvi.SubItems[mSortColumn].Text);
                    DateTime y_path_obj = Convert.ToDateTime(y_lvi.SubItems[mSortColumn].Text);
                    result = DateTime.Compare(x_path_obj, y_path_obj);

                }
                catch
                {                    
                    // If either text fails to convert to a date, x is treated as greater than y
                    // before the sign flip.
                    result = 1;
                }

            }


			// Any order other than Ascending, including None, reverses the comparison.
			if(mSortOrder == SortOrder.Ascending) 
			{
				return result;
			}
			else 
			{
				return -result;
			}
		}
	}
}
