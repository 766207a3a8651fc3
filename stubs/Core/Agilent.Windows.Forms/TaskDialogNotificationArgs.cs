// Stand-in for the notification arguments of the task dialog callback.
namespace Agilent.Windows.Forms
{
    public class TaskDialogNotificationArgs
    {
    }
}
