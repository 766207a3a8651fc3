// Stand-in for the Infragistics collection of value list items.
using System;
using System.Collections.ObjectModel;

namespace Infragistics.Win
{
    public class ValueListItemsCollection : Collection<ValueListItem>
    {
        /// <summary>Raised when items are added, removed or replaced, so that the owning control shows them.</summary>
        internal event EventHandler Changed;

        public new void Add(ValueListItem item)
        {
            base.Add(item);
        }

        public ValueListItem Add(object dataValue)
        {
            ValueListItem item = new ValueListItem(dataValue);
            base.Add(item);
            return item;
        }

        public ValueListItem Add(object dataValue, string displayText)
        {
            ValueListItem item = new ValueListItem(dataValue, displayText);
            base.Add(item);
            return item;
        }

        /// <summary>Removes the item at the given position.</summary>
        public void Remove(int index)
        {
            RemoveAt(index);
        }

        public void AddRange(ValueListItem[] items)
        {
            foreach (ValueListItem item in items)
                Items.Add(item);
            OnChanged();
        }

        protected override void InsertItem(int index, ValueListItem item)
        {
            base.InsertItem(index, item);
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void SetItem(int index, ValueListItem item)
        {
            base.SetItem(index, item);
            OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnChanged();
        }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
