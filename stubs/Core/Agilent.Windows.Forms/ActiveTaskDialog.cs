// Stand-in for the shown task dialog given to the callback: its footer can be changed while it is shown.
using System.Windows.Forms;

namespace Agilent.Windows.Forms
{
    public class ActiveTaskDialog
    {
        private readonly LinkLabel footer;
        private readonly Label footerIcon;

        internal ActiveTaskDialog(Form form, LinkLabel footer, Label footerIcon)
        {
            Form = form;
            this.footer = footer;
            this.footerIcon = footerIcon;
        }

        public Form Form { get; private set; }

        public void UpdateFooter(string text)
        {
            TaskDialog.SetLinkText(footer, text);
        }

        public void UpdateFooterIcon(TaskDialogIcon icon)
        {
            footerIcon.Text = TaskDialog.IconText(icon);
        }
    }
}
