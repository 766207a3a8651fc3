// Stand-in for the Infragistics base of grid rows and cells.
namespace Infragistics.Win.UltraWinGrid
{
    public abstract class GridItemBase
    {
        /// <summary>The element that shows this item in the grid, or null where it is not shown.</summary>
        public abstract UIElement GetUIElement();
    }
}
