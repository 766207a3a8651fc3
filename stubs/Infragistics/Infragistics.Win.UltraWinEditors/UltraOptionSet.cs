// Stand-in for the Infragistics option set: a panel of radio buttons, one for each item, whose value is the checked item's data value.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraOptionSet : Panel, ISupportInitialize
    {
        private readonly ValueList valueList = new ValueList();
        private object dataSource;
        private string displayMember = string.Empty;
        private string valueMember = string.Empty;
        private int checkedIndex = -1;
        private UIElementBorderStyle borderStyle;
        private Point itemOrigin;
        private int itemSpacingVertical;
        private int itemSpacingHorizontal;
        private bool showing;

        public UltraOptionSet()
        {
            valueList.ValueListItems.Changed += (s, e) => ShowItems();
            Appearance = new Appearance();
        }

        public event EventHandler ValueChanged;

        public ValueList ValueList
        {
            get { return valueList; }
        }

        public ValueListItemsCollection Items
        {
            get { return valueList.ValueListItems; }
        }

        /// <summary>
        /// Only kept in this stub: nothing applies this appearance to the panel or its radio
        /// buttons, unlike Infragistics, where it sets their look.
        /// </summary>
        public Appearance Appearance { get; set; }
        /// <summary>
        /// Only kept, like the column widths below: ShowItems reads none of them, unlike
        /// Infragistics, whose layout of the items uses them.
        /// </summary>
        public int TextIndentation { get; set; }
        public int MinColumnWidth { get; set; }
        public int MaxColumnWidth { get; set; }
        public Color BackColorInternal { get; set; }

        public new UIElementBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == UIElementBorderStyle.None || value == UIElementBorderStyle.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public Point ItemOrigin
        {
            get { return itemOrigin; }
            set { itemOrigin = value; ShowItems(); }
        }

        public int ItemSpacingVertical
        {
            get { return itemSpacingVertical; }
            set { itemSpacingVertical = value; ShowItems(); }
        }

        /// <summary>
        /// Stored but unused here: ShowItems stacks every item in one column, so horizontal spacing
        /// changes nothing, unlike Infragistics, which spaces items across by it.
        /// </summary>
        public int ItemSpacingHorizontal
        {
            get { return itemSpacingHorizontal; }
            set { itemSpacingHorizontal = value; ShowItems(); }
        }

        /// <summary>A list whose items become the option set's items, through DisplayMember and ValueMember.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; FillFromDataSource(); }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value ?? string.Empty; FillFromDataSource(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value ?? string.Empty; FillFromDataSource(); }
        }

        public int CheckedIndex
        {
            get { return checkedIndex; }
            set
            {
                if (value < -1 || value >= Items.Count)
                    value = -1;
                if (value == checkedIndex)
                    return;
                checkedIndex = value;
                ShowChecked();
                if (ValueChanged != null)
                    ValueChanged(this, EventArgs.Empty);
            }
        }

        public ValueListItem CheckedItem
        {
            get { return checkedIndex >= 0 && checkedIndex < Items.Count ? Items[checkedIndex] : null; }
            set { CheckedIndex = value == null ? -1 : Items.IndexOf(value); }
        }

        /// <summary>The checked item's data value; setting it checks the item with that value.</summary>
        public object Value
        {
            get { return CheckedItem != null ? CheckedItem.DataValue : null; }
            set
            {
                ValueListItem item = valueList.FindByDataValue(value);
                CheckedIndex = item == null ? -1 : Items.IndexOf(item);
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        private void FillFromDataSource()
        {
            if (dataSource == null)
                return;
            IList list = ListBindingHelper.GetList(dataSource) as IList;
            if (list == null)
                return;
            object value = Value;
            ValueListItem[] items = new ValueListItem[list.Count];
            for (int i = 0; i < list.Count; i++)
                items[i] = new ValueListItem(Member(list[i], valueMember), Convert.ToString(Member(list[i], displayMember)));
            checkedIndex = -1;
            Items.Clear();
            Items.AddRange(items);
            ValueListItem again = valueList.FindByDataValue(value);
            checkedIndex = again == null ? -1 : Items.IndexOf(again);
            ShowChecked();
        }

        private static object Member(object item, string member)
        {
            if (string.IsNullOrEmpty(member) || item == null)
                return item;
            PropertyDescriptor property = TypeDescriptor.GetProperties(item).Find(member, true);
            return property != null ? property.GetValue(item) : item;
        }

        /// <summary>Lays out a radio button for each item, top to bottom from the item origin.</summary>
        private void ShowItems()
        {
            SuspendLayout();
            try
            {
                Controls.Clear();
                int y = itemOrigin.Y;
                for (int i = 0; i < Items.Count; i++)
                {
                    RadioButton radio = new RadioButton { Text = Items[i].DisplayText, AutoSize = true, Tag = i, Location = new Point(itemOrigin.X, y) };
                    radio.CheckedChanged += (s, e) =>
                    {
                        RadioButton button = (RadioButton)s;
                        if (!showing && button.Checked)
                            CheckedIndex = (int)button.Tag;
                    };
                    Controls.Add(radio);
                    y += radio.PreferredSize.Height + itemSpacingVertical;
                }
                if (checkedIndex >= Items.Count)
                    checkedIndex = -1;
                ShowChecked();
            }
            finally
            {
                ResumeLayout();
            }
        }

        private void ShowChecked()
        {
            showing = true;
            try
            {
                foreach (Control control in Controls)
                {
                    RadioButton radio = control as RadioButton;
                    if (radio != null)
                        radio.Checked = (int)radio.Tag == checkedIndex;
                }
            }
            finally
            {
                showing = false;
            }
        }
    }
}
