// Stand-in for a DevExpress bar button.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarButtonItem : BarItem
    {
        internal override ToolStripItem CreateView(out Control editor)
        {
            editor = null;
            return new ToolStripButton();
        }
    }
}
