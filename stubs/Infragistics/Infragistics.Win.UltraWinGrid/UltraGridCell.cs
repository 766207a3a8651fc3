// Stand-in for the Infragistics grid cell: the value of one column's property for one row's item.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Maps a grid cell onto a DataGridView cell of the owning UltraGrid. Value reads and writes
    /// the column's property on the row's list object, or a private field when the column has no
    /// property. Display, activation and text selection go through the DataGridView and its editing
    /// control.
    /// </summary>
    public class UltraGridCell : GridItemBase
    {
        private object unboundValue;
        private Activation activation;

        internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
        {
            Row = row;
            Column = column;
            Appearance = new Appearance();
            Appearance.Changed += (s, e) => Show();
        }

        public UltraGridRow Row { get; private set; }
        public UltraGridColumn Column { get; private set; }
        public Appearance Appearance { get; set; }
        public object Tag { get; set; }

        public UltraGridBand Band
        {
            get { return Column.Band; }
        }

        public Activation Activation
        {
            get { return activation; }
            set { activation = value; Show(); }
        }

        /// <summary>The value of the column's property of the row's item; setting it offers the value to BeforeCellUpdate, then writes the item.</summary>
        public object Value
        {
            get
            {
                if (Column.Property == null)
                    return unboundValue;
                return Column.Property.GetValue(Row.ListObject);
            }
            set
            {
                if (IsInEditMode)
                {
                    Grid.EditingControl.Text = Convert.ToString(value);
                    Grid.NotifyCurrentCellDirty(true);
                    return;
                }
                if (Grid != null && !Grid.OnBeforeCellUpdate(this, value))
                    return;
                if (Column.Property == null)
                    unboundValue = value;
                else
                    Column.Property.SetValue(Row.ListObject, ToPropertyType(Column.Property, value));
                if (Grid != null)
                {
                    Grid.InvalidateRowOf(Row);
                    Grid.OnCellUpdated(this);
                }
            }
        }

        /// <summary>The text the cell shows, or the text being typed while it is edited.</summary>
        public string Text
        {
            get
            {
                if (IsInEditMode)
                    return Grid.EditingControl.Text;
                object value = Value;
                if (Column.ValueList != null)
                    return Column.ValueList.GetText(value);
                if (value == null)
                    return string.Empty;
                if (!string.IsNullOrEmpty(Column.Format) && value is IFormattable)
                    return ((IFormattable)value).ToString(Column.Format, null);
                return value.ToString();
            }
        }

        public bool IsInEditMode
        {
            get { return Grid != null && Grid.IsCurrentCellInEditMode && Grid.ActiveCell == this && Grid.EditingControl != null; }
        }

        public int SelStart
        {
            get { TextBoxBase box = EditBox; return box != null ? box.SelectionStart : 0; }
            set { TextBoxBase box = EditBox; if (box != null) box.SelectionStart = value; }
        }

        public int SelLength
        {
            get { TextBoxBase box = EditBox; return box != null ? box.SelectionLength : 0; }
            set { TextBoxBase box = EditBox; if (box != null) box.SelectionLength = value; }
        }

        public void SelectAll()
        {
            TextBoxBase box = EditBox;
            if (box != null)
                box.SelectAll();
        }

        public bool Activated
        {
            get { return Grid != null && Grid.ActiveCell == this; }
        }

        public bool Activate()
        {
            if (Grid == null)
                return false;
            Grid.ActiveCell = this;
            return Grid.ActiveCell == this;
        }

        public EmbeddableEditorBase EditorResolved
        {
            get { return Column.Editor; }
        }

        /// <summary>The value list of the column; its selected index is the item picked last in the cell's drop down.</summary>
        public ValueList ValueListResolved
        {
            get { return Column.ValueList; }
        }

        public override UIElement GetUIElement()
        {
            DataGridViewCell cell = GridCell;
            return cell == null ? null : new UIElement(Grid.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false), this);
        }

        internal UltraGrid Grid
        {
            get { return Row.Layout.Grid; }
        }

        internal DataGridViewCell GridCell
        {
            get
            {
                DataGridViewRow row = Row.GridRow;
                DataGridViewColumn column = Grid != null ? Grid.GridColumnOf(Column) : null;
                return row == null || column == null ? null : row.Cells[column.Index];
            }
        }

        private TextBoxBase EditBox
        {
            get { return IsInEditMode ? Grid.EditingControl as TextBoxBase : null; }
        }

        private void Show()
        {
            DataGridViewCell cell = GridCell;
            if (cell == null)
                return;
            // Only the back and fore colors of the cell's Appearance reach the screen in this
            // stub, unlike Infragistics, which also draws the appearance's other settings such as
            // font and image.
            cell.Style.BackColor = Appearance.BackColor;
            if (!Appearance.ForeColor.IsEmpty)
                cell.Style.ForeColor = Appearance.ForeColor;
            cell.ReadOnly = activation != Activation.AllowEdit || Column.CellActivation != Activation.AllowEdit;
        }

        internal static object ToPropertyType(PropertyDescriptor property, object value)
        {
            Type type = System.Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            if (value == null || value == DBNull.Value || type.IsInstanceOfType(value))
                return value;
            if (value is string)
                return property.Converter.ConvertFromString((string)value);
            if (type.IsEnum)
                return Enum.ToObject(type, value);
            return Convert.ChangeType(value, type, System.Globalization.CultureInfo.CurrentCulture);
        }
    }
}
