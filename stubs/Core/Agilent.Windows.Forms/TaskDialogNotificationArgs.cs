// Stand-in for the notification arguments of the task dialog callback.
namespace Agilent.Windows.Forms
{
    public class TaskDialogNotificationArgs
    {
        public TaskDialogNotification Notification { get; set; }

        public int ButtonId { get; set; }

        public string Hyperlink { get; set; }

        /// <summary>Milliseconds since the dialog was shown or the callback last restarted the count.</summary>
        public int TimerTickCount { get; set; }
    }
}
