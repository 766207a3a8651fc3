// Stand-in for the DevExpress tab control: a WinForms tab control that asks SelectedPageChanging before a page changes.
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl
    {
        public event TabPageChangingEventHandler SelectedPageChanging;

        public int SelectedTabPageIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            TabPageChangingEventArgs args = new TabPageChangingEventArgs();
            if (SelectedPageChanging != null)
            {
                SelectedPageChanging(this, args);
            }
            e.Cancel = args.Cancel;
            base.OnSelecting(e);
        }
    }
}
