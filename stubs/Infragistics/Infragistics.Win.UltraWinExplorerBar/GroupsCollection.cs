// Stand-in for the Infragistics collection of an explorer bar's groups.
using System;
using System.Collections.ObjectModel;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public class GroupsCollection : Collection<UltraExplorerBarGroup>
    {
        private readonly UltraExplorerBar bar;

        internal GroupsCollection(UltraExplorerBar bar)
        {
            this.bar = bar;
        }

        public UltraExplorerBarGroup this[string key]
        {
            get
            {
                foreach (UltraExplorerBarGroup group in this)
                    if (string.Equals(group.Key, key, StringComparison.OrdinalIgnoreCase))
                        return group;
                throw new ArgumentException("No group with the key " + key);
            }
        }

        public bool Exists(string key)
        {
            foreach (UltraExplorerBarGroup group in this)
                if (string.Equals(group.Key, key, StringComparison.OrdinalIgnoreCase))
                    return true;
            return false;
        }

        public void AddRange(UltraExplorerBarGroup[] groups)
        {
            foreach (UltraExplorerBarGroup group in groups)
                Add(group);
        }

        protected override void InsertItem(int index, UltraExplorerBarGroup item)
        {
            item.Bar = bar;
            base.InsertItem(index, item);
            bar.PerformLayout();
        }
    }
}
