// Stand-in for the control panel's standard dialogs: questions and notes with a formatted text.
namespace Agilent.OpenLab.UI.Controls
{
    public interface IStandardDialogs
    {
        MessageBoxDialogResult ShowConfirmationDialog(MessageBoxMode mode, string format, params object[] args);

        void ShowInformationDialog(string format, params object[] args);
    }
}
