using System.Collections.Specialized;
using System.Windows.Controls;

namespace Agilent.LCDrivers.Dashboard.DashboardControlLib
{
    /// <summary>
    /// List view whose grid view columns that have no fixed width fit their content again
    /// whenever the items change.
    /// </summary>
    public class AutoColumnSizeListView : ListView
    {
        protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnItemsChanged(e);
            GridView gridView = View as GridView;
            if (gridView == null)
            {
                return;
            }
            foreach (GridViewColumn column in gridView.Columns)
            {
                if (double.IsNaN(column.Width))
                {
                    // Setting a width and back to NaN makes the column measure its content anew.
                    column.Width = column.ActualWidth;
                    column.Width = double.NaN;
                }
            }
        }
    }
}
