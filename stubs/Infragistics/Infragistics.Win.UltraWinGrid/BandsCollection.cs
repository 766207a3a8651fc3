// Stand-in for the Infragistics collection of a grid layout's bands.
using System;
using System.Collections.ObjectModel;

namespace Infragistics.Win.UltraWinGrid
{
    public class BandsCollection : Collection<UltraGridBand>
    {
        private readonly UltraGridLayout layout;

        internal BandsCollection(UltraGridLayout layout)
        {
            this.layout = layout;
        }

        /// <summary>The band at the position; the root band exists before the grid is bound, without columns.</summary>
        public new UltraGridBand this[int index]
        {
            get
            {
                if (index == 0 && Count == 0)
                    Add(new UltraGridBand(string.Empty, -1));
                return base[index];
            }
        }

        public UltraGridBand this[string key]
        {
            get
            {
                foreach (UltraGridBand band in this)
                    if (string.Equals(band.Key, key, StringComparison.OrdinalIgnoreCase))
                        return band;
                throw new ArgumentException("No band with the key " + key);
            }
        }

        protected override void InsertItem(int index, UltraGridBand item)
        {
            item.Layout = layout;
            base.InsertItem(index, item);
        }
    }
}
