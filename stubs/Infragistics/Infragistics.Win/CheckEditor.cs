// Stand-in for the Infragistics check box editor of a boolean grid cell.
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>
    /// Reads and sets the check state of the DataGridView's current cell; setting writes a bool,
    /// marking the cell dirty.
    /// </summary>
    public class CheckEditor : EmbeddableEditorBase
    {
        internal CheckEditor(DataGridView grid) : base(grid)
        {
        }

        /// <summary>The state shown by the cell being edited.</summary>
        public CheckState CheckState
        {
            get
            {
                object value = Grid.CurrentCell != null ? Grid.CurrentCell.EditedFormattedValue : null;
                if (value is CheckState)
                    return (CheckState)value;
                return value is bool && (bool)value ? CheckState.Checked : CheckState.Unchecked;
            }
            set
            {
                IDataGridViewEditingCell cell = Grid.CurrentCell as IDataGridViewEditingCell;
                if (cell == null)
                    return;
                cell.EditingCellFormattedValue = value == CheckState.Checked;
                Grid.NotifyCurrentCellDirty(true);
                Grid.InvalidateCell(Grid.CurrentCell);
            }
        }
    }
}
