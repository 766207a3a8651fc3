// Stand-in for the Infragistics collection of a band's sorted columns.
namespace Infragistics.Win.UltraWinGrid
{
    public class SortedColumnsCollection
    {
        private readonly UltraGridBand band;

        internal SortedColumnsCollection(UltraGridBand band)
        {
            this.band = band;
        }

        /// <summary>Shows the rows again in the order of the sorted columns' data.</summary>
        public void RefreshSort(bool regroup)
        {
            if (band.Layout != null && band.Layout.Grid != null)
                band.Layout.Grid.Invalidate();
        }
    }
}
