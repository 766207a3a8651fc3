// Stand-in for the Infragistics grid row: one item of the bound list with its cells.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridRow : GridItemBase
    {
        private readonly UltraGridLayout layout;
        private Activation activation;

        internal UltraGridRow(UltraGridLayout layout, object listObject)
        {
            this.layout = layout;
            ListObject = listObject;
            Cells = new CellsCollection(this);
            Appearance = new Appearance();
            Appearance.Changed += (s, e) => Show();
            RowSelectorAppearance = new Appearance();
        }

        public object ListObject { get; private set; }
        public CellsCollection Cells { get; private set; }
        public Appearance Appearance { get; set; }
        public Appearance RowSelectorAppearance { get; set; }

        public UltraGridBand Band
        {
            get { return layout.Band; }
        }

        /// <summary>The position of the row's item in the bound list.</summary>
        public int ListIndex
        {
            get { return layout.List != null ? layout.List.IndexOf(ListObject) : -1; }
        }

        /// <summary>
        /// In this stub Index always equals ListIndex. In Infragistics, Index is the row's position
        /// in its rows collection, which can differ from the list position when rows are sorted or
        /// filtered.
        /// </summary>
        public int Index
        {
            get { return ListIndex; }
        }

        public Activation Activation
        {
            get { return activation; }
            set { activation = value; Show(); }
        }

        public bool Selected
        {
            get
            {
                DataGridViewRow row = GridRow;
                return row != null && row.Selected;
            }
            set
            {
                DataGridViewRow row = GridRow;
                if (row != null)
                    row.Selected = value;
            }
        }

        /// <summary>The height of the row in the grid.</summary>
        public int Height
        {
            get
            {
                DataGridViewRow row = GridRow;
                return row != null ? row.Height : 0;
            }
            set
            {
                DataGridViewRow row = GridRow;
                if (row != null)
                    row.Height = value;
            }
        }

        public bool Activated
        {
            get { return layout.Grid != null && layout.Grid.ActiveRow == this; }
        }

        public void Activate()
        {
            if (layout.Grid != null)
                layout.Grid.ActiveRow = this;
        }

        /// <summary>Removes the row's item from the bound list.</summary>
        public bool Delete(bool displayPrompt)
        {
            // displayPrompt is ignored in this stub, so no confirmation is ever shown before the
            // item is removed. In Infragistics, passing true asks the user to confirm the
            // deletion.
            int index = ListIndex;
            if (index < 0)
                return false;
            layout.List.RemoveAt(index);
            if (layout.Grid != null)
                layout.Grid.OnRowsDeleted();
            return true;
        }

        public void Refresh()
        {
            if (layout.Grid != null && GridRow != null)
                layout.Grid.InvalidateRow(GridRow.Index);
        }

        public override UIElement GetUIElement()
        {
            DataGridViewRow row = GridRow;
            return row == null ? null : new UIElement(layout.Grid.GetRowDisplayRectangle(row.Index, false), this);
        }

        internal UltraGridLayout Layout
        {
            get { return layout; }
        }

        internal DataGridViewRow GridRow
        {
            get
            {
                int index = ListIndex;
                UltraGrid grid = layout.Grid;
                if (grid == null || index < 0 || index >= grid.GridRows.Count)
                    return null;
                return grid.GridRows[index];
            }
        }

        /// <summary>Shows the row's appearance and activation on the grid row.</summary>
        internal void Show()
        {
            DataGridViewRow row = GridRow;
            if (row == null)
                return;
            if (!Appearance.BackColor.IsEmpty)
                row.DefaultCellStyle.BackColor = Appearance.BackColor;
            if (!Appearance.ForeColor.IsEmpty)
                row.DefaultCellStyle.ForeColor = Appearance.ForeColor;
            row.ReadOnly = activation != Activation.AllowEdit;
        }
    }
}
