// Stand-in for the Infragistics tool tip manager: shows each control's tool tip through a WinForms ToolTip.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    public class UltraToolTipManager : Component
    {
        private readonly ToolTip toolTip = new ToolTip();

        public UltraToolTipManager()
        {
        }

        public UltraToolTipManager(IContainer container) : this()
        {
            if (container != null)
                container.Add(this);
        }

        public ContainerControl ContainingControl { get; set; }

        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            toolTip.SetToolTip(control, info == null ? null : info.ToolTipText);
            // The title is set on the one ToolTip shared by all controls, so the last non-empty
            // title shows on every control's tip. In Infragistics, each control's UltraToolTipInfo
            // keeps its own title.
            if (info != null && !string.IsNullOrEmpty(info.ToolTipTitle))
                toolTip.ToolTipTitle = info.ToolTipTitle;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
