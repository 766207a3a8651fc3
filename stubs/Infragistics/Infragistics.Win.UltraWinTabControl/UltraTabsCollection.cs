// Stand-in for the Infragistics collection of a tab control's tabs.
using System;
using System.Collections.ObjectModel;

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTabsCollection : Collection<UltraTab>
    {
        private readonly UltraTabControl control;

        internal UltraTabsCollection(UltraTabControl control)
        {
            this.control = control;
        }

        public UltraTab this[string key]
        {
            get
            {
                foreach (UltraTab tab in this)
                    if (string.Equals(tab.Key, key, StringComparison.OrdinalIgnoreCase))
                        return tab;
                return null;
            }
        }

        /// <summary>Adds a tab with a new page of its own.</summary>
        public UltraTab Add()
        {
            UltraTab tab = new UltraTab { TabPage = new UltraTabPageControl() };
            Add(tab);
            return tab;
        }

        public void AddRange(UltraTab[] tabs)
        {
            foreach (UltraTab tab in tabs)
                Add(tab);
        }

        protected override void InsertItem(int index, UltraTab item)
        {
            base.InsertItem(index, item);
            item.Control = control;
            control.ShowTab(item);
        }
    }
}
