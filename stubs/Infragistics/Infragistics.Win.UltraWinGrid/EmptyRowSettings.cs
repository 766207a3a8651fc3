// Stand-in for the Infragistics settings of a grid's empty rows.
namespace Infragistics.Win.UltraWinGrid
{
    public class EmptyRowSettings
    {
        public EmptyRowStyle Style { get; set; }
    }
}
