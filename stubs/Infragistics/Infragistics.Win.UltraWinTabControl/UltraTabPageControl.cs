// Stand-in for the Infragistics tab page: a TabPage that holds the contents of one tab.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTabPageControl : TabPage
    {
        /// <summary>The tab that shows this page.</summary>
        public UltraTab Tab { get; internal set; }
    }
}
