// Stand-in for the Infragistics grid combo: a ComboBox over the bound list whose rows, value member and selected row the code reads and sets.
using System;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraCombo : ComboBox, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit()
        {
        }

        void System.ComponentModel.ISupportInitialize.EndInit()
        {
        }

        private object dataSource;
        private UltraComboStyle dropDownStyle;
        private Appearance appearance;
        private bool rebinding;

        public UltraCombo()
        {
            DisplayLayout = new UltraGridLayout(this);
            dropDownStyle = UltraComboStyle.DropDown;
            // Its own selection: two combos over one list (the inlet and outlet vial editors) do not
            // select together through a shared currency manager.
            BindingContext = new BindingContext();
        }

        public UltraGridLayout DisplayLayout { get; private set; }
        public bool LimitToList { get; set; }
        public DefaultableBoolean AllowNull { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public new AutoCompleteMode AutoCompleteMode { get; set; }
        public CharacterCasing CharacterCasing { get; set; }

        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;
        public event RowSelectedEventHandler RowSelected;
        public event EventHandler ValueChanged;

        public Appearance Appearance
        {
            get { return appearance ?? (Appearance = new Appearance()); }
            set
            {
                appearance = value;
                if (value != null)
                {
                    value.Changed += (s, e) => value.ApplyTo(this);
                    value.ApplyTo(this);
                }
            }
        }

        public new UltraComboStyle DropDownStyle
        {
            get { return dropDownStyle; }
            set
            {
                dropDownStyle = value;
                base.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            }
        }

        /// <summary>The list whose items are the combo's rows; InitializeLayout and InitializeRow let the code set them up.</summary>
        public new object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource is System.ComponentModel.IBindingList)
                    ((System.ComponentModel.IBindingList)dataSource).ListChanged -= DataSource_ListChanged;
                dataSource = value;
                if (value is System.ComponentModel.IBindingList)
                    ((System.ComponentModel.IBindingList)value).ListChanged += DataSource_ListChanged;
                DisplayLayout.Bind(value, string.Empty);
                base.DataSource = OwnList(value);
                if (InitializeLayout != null)
                    InitializeLayout(this, new InitializeLayoutEventArgs(DisplayLayout));
                if (InitializeRow != null)
                    foreach (UltraGridRow row in Rows)
                        InitializeRow(this, new InitializeRowEventArgs(row, false));
            }
        }

        /// <summary>A list whose columns are none of its items' properties once it is reset (a binding source given its data later) gives its columns again; the combo follows the source's new list.</summary>
        private void DataSource_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (e.ListChangedType == System.ComponentModel.ListChangedType.Reset || e.ListChangedType == System.ComponentModel.ListChangedType.PropertyDescriptorAdded
                || e.ListChangedType == System.ComponentModel.ListChangedType.PropertyDescriptorChanged)
            {
                if (!DisplayLayout.HasColumnsOf(dataSource, string.Empty))
                    DisplayLayout.Bind(dataSource, string.Empty);
                if (!ReferenceEquals(base.DataSource, OwnList(dataSource)))
                    base.DataSource = OwnList(dataSource);
            }
        }

        /// <summary>Shows the rows of its list again (a list that changed without telling); the value stays.</summary>
        public void DataBind()
        {
            object value = Value;
            rebinding = true;
            try
            {
                if (base.DataSource != null)
                    ((CurrencyManager)BindingContext[base.DataSource]).Refresh();
                Value = value;
            }
            finally
            {
                rebinding = false;
            }
        }

        /// <summary>The list of a binding source, which the combo's own binding context keeps a position of its own in.</summary>
        private static object OwnList(object value)
        {
            BindingSource bindingSource = value as BindingSource;
            return bindingSource != null ? bindingSource.List : value;
        }

        public RowsCollection Rows
        {
            get { return DisplayLayout.Rows; }
        }

        public UltraGridRow SelectedRow
        {
            get { return SelectedIndex >= 0 && SelectedIndex < Rows.Count ? Rows[SelectedIndex] : null; }
            set { SelectedIndex = value != null ? value.ListIndex : -1; }
        }

        /// <summary>The value member of the selected row (the row's item without a value member); setting it selects the row with that value.</summary>
        public object Value
        {
            get
            {
                UltraGridRow row = SelectedRow;
                if (row == null)
                    return dataSource == null && !string.IsNullOrEmpty(Text) ? Text : null;
                return string.IsNullOrEmpty(ValueMember) ? row.ListObject : row.Cells[ValueMember].Value;
            }
            set
            {
                for (int i = 0; i < Rows.Count; i++)
                {
                    object rowValue = string.IsNullOrEmpty(ValueMember) ? Rows[i].ListObject : Rows[i].Cells[ValueMember].Value;
                    if (Equals(rowValue, value))
                    {
                        SelectedIndex = i;
                        return;
                    }
                }
                SelectedIndex = -1;
                if (value != null && base.DropDownStyle != ComboBoxStyle.DropDownList)
                    Text = value.ToString();
            }
        }

        /// <summary>
        /// The selected row. A binding source of the driver controls moves to its new list's first
        /// item before it reports the new list, so the position can name a row the combo does not
        /// show yet; the selection follows once the rows are there.
        /// </summary>
        public override int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set
            {
                if (value < Items.Count)
                    base.SelectedIndex = value;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (rebinding)
                return;
            if (RowSelected != null)
                RowSelected(this, new RowSelectedEventArgs(SelectedRow));
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }
    }
}
