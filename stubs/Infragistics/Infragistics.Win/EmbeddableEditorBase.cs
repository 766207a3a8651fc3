// Stand-in for the Infragistics editor that a grid cell edits with.
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class EmbeddableEditorBase
    {
        public EmbeddableEditorBase()
        {
        }

        internal EmbeddableEditorBase(DataGridView grid)
        {
            Grid = grid;
        }

        /// <summary>The grid whose cells this editor edits.</summary>
        internal DataGridView Grid { get; set; }

        public IEditorDataFilter DataFilter { get; set; }

        public bool IsInEditMode
        {
            get { return Grid != null && Grid.IsCurrentCellInEditMode; }
        }

        /// <summary>Leaves edit mode, keeping the typed value when applyChanges is set.</summary>
        public bool ExitEditMode(bool forceExit, bool applyChanges)
        {
            if (Grid == null || !Grid.IsCurrentCellInEditMode)
                return true;
            if (applyChanges)
                return Grid.EndEdit();
            return Grid.CancelEdit() && Grid.EndEdit();
        }

        public bool Focus()
        {
            if (Grid == null)
                return false;
            if (Grid.EditingControl != null)
                return Grid.EditingControl.Focus();
            return Grid.Focus();
        }
    }
}
