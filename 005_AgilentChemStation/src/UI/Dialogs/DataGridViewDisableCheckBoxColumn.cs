/*
 * A checkbox grid column whose new cells are created from a DataGridViewDisableCheckBoxCell
 * template instead of the standard checkbox cell.
 */
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Diagnostics.CodeAnalysis;

namespace Agilent.ChemStation.UI.Dialogs
{
    public class DataGridViewDisableCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        public DataGridViewDisableCheckBoxColumn()
        {
            this.CellTemplate = new DataGridViewDisableCheckBoxCell();
        }
    }
}
