// Stand-in for the Infragistics value list: the choices of a drop down or option set.
using System;

namespace Infragistics.Win
{
    public class ValueList
    {
        public ValueList()
        {
            ValueListItems = new ValueListItemsCollection();
            SelectedItemIndex = -1;
        }

        public string Key { get; set; }
        public ValueListItemsCollection ValueListItems { get; private set; }

        /// <summary>The index of the item picked last in the drop down that shows this list.</summary>
        public int SelectedItemIndex { get; set; }

        /// <summary>The data value of the item at the index, or null for an index outside the list.</summary>
        public object GetValue(int index)
        {
            if (index < 0 || index >= ValueListItems.Count)
                return null;
            return ValueListItems[index].DataValue;
        }

        public ValueListItem FindByDataValue(object dataValue)
        {
            foreach (ValueListItem item in ValueListItems)
                if (Equals(item.DataValue, dataValue) || (item.DataValue != null && dataValue != null && item.DataValue.ToString() == dataValue.ToString()))
                    return item;
            return null;
        }

        /// <summary>The text shown for a data value.</summary>
        public string GetText(object dataValue)
        {
            ValueListItem item = FindByDataValue(dataValue);
            return item != null ? item.DisplayText : (dataValue == null ? string.Empty : dataValue.ToString());
        }
    }
}
