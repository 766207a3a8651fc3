// Stand-in for the callback of the task dialog; returning true for a timer notification restarts the tick count.
namespace Agilent.Windows.Forms
{
    public delegate bool TaskDialogCallback(ActiveTaskDialog taskDialog, TaskDialogNotificationArgs args, object callbackData);
}
