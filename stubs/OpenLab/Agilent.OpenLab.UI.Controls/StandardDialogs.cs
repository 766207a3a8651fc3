// Stand-in for the control panel's standard dialogs, shown as message boxes.
using System.Globalization;
using System.Windows.Forms;

namespace Agilent.OpenLab.UI.Controls
{
    public class StandardDialogs : IStandardDialogs
    {
        public MessageBoxDialogResult ShowConfirmationDialog(MessageBoxMode mode, string format, params object[] args)
        {
            return MessageBox.Show(string.Format(CultureInfo.CurrentCulture, format, args), string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes
                ? MessageBoxDialogResult.Yes
                : MessageBoxDialogResult.No;
        }

        public void ShowInformationDialog(string format, params object[] args)
        {
            MessageBox.Show(string.Format(CultureInfo.CurrentCulture, format, args), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
