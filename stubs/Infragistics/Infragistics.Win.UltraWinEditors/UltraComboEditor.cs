// Stand-in for the Infragistics combo editor: a ComboBox over value list items or a bound list, whose value is the selected data value.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        private readonly ValueListItemsCollection items = new ValueListItemsCollection();
        private DropDownStyle dropDownStyle;
        private object lastValue;

        public UltraComboEditor()
        {
            items.Changed += (s, e) => ShowItems();
        }

        public event EventHandler ValueChanged;
        public event EventHandler SelectionChanged;

        /// <summary>
        /// DisplayStyle is only stored and does not change how this combo box is drawn, unlike the
        /// Infragistics editor, which draws itself in that style.
        /// </summary>
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

        public new ValueListItemsCollection Items
        {
            get { return items; }
        }

        public new DropDownStyle DropDownStyle
        {
            get { return dropDownStyle; }
            set
            {
                dropDownStyle = value;
                base.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            }
        }

        /// <summary>The selected item's data value (the selected value of a bound list); setting it selects that item.</summary>
        public object Value
        {
            get
            {
                if (DataSource != null)
                    return string.IsNullOrEmpty(ValueMember) ? SelectedItem : SelectedValue;
                ValueListItem item = SelectedItem as ValueListItem;
                if (item != null)
                    return item.DataValue;
                return base.DropDownStyle == ComboBoxStyle.DropDownList || string.IsNullOrEmpty(Text) ? null : Text;
            }
            set
            {
                if (DataSource != null)
                {
                    if (string.IsNullOrEmpty(ValueMember))
                        SelectedItem = value;
                    else
                        SelectedValue = value;
                    return;
                }
                for (int i = 0; i < items.Count; i++)
                    if (Equals(items[i].DataValue, value))
                    {
                        SelectedIndex = i;
                        return;
                    }
                SelectedIndex = -1;
                if (value != null && base.DropDownStyle != ComboBoxStyle.DropDownList)
                    Text = value.ToString();
            }
        }

        public bool IsInEditMode
        {
            get { return Focused; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectionChanged != null)
                SelectionChanged(this, EventArgs.Empty);
            OnValueChanged();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (base.DropDownStyle != ComboBoxStyle.DropDownList)
                OnValueChanged();
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        private void OnValueChanged()
        {
            object value = Value;
            if (Equals(value, lastValue))
                return;
            lastValue = value;
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        private void ShowItems()
        {
            if (DataSource != null)
                return;
            object value = Value;
            base.Items.Clear();
            foreach (ValueListItem item in items)
                base.Items.Add(item);
            Value = value;
        }
    }
}
