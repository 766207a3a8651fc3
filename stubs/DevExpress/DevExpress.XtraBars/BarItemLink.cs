// Stand-in for the appearance of a bar item on a bar: the tool strip item that shows it.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarItemLink
    {
        internal BarItemLink(BarItem item, ToolStripItem view, Control editor)
        {
            Item = item;
            View = view;
            Editor = editor;
        }

        public BarItem Item { get; private set; }

        internal ToolStripItem View { get; private set; }

        /// <summary>The in-place editor of an edit item's link.</summary>
        internal Control Editor { get; private set; }

        public void Focus()
        {
            if (Editor != null)
            {
                Editor.Focus();
            }
            else if (View.Owner != null)
            {
                View.Select();
            }
        }
    }
}
