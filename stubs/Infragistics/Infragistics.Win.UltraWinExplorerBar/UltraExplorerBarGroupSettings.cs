// Stand-in for the Infragistics settings of explorer bar groups.
namespace Infragistics.Win.UltraWinExplorerBar
{
    public class UltraExplorerBarGroupSettings
    {
        public GroupStyle Style { get; set; }
    }
}
