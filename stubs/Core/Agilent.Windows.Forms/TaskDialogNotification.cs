// Stand-in for the notifications the task dialog gives its callback.
namespace Agilent.Windows.Forms
{
    public enum TaskDialogNotification
    {
        DialogConstructed,
        ButtonClicked,
        RadioButtonClicked,
        HyperlinkClicked,
        Timer
    }
}
