// Stand-in for a DevExpress static bar item: a label on the bar.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; }

        public StringAlignment TextAlignment { get; set; }

        internal override ToolStripItem CreateView(out Control editor)
        {
            editor = null;
            var label = new ToolStripStatusLabel();
            label.Spring = AutoSize == BarStaticItemSize.Spring;
            // Far text is centred in this stub, unlike DevExpress, which right-aligns it.
            label.TextAlign = TextAlignment == StringAlignment.Near ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleCenter;
            return label;
        }
    }
}
