// Stand-in for a button of the task dialog: its result ID and text.
namespace Agilent.Windows.Forms
{
    public class TaskDialogButton
    {
        public TaskDialogButton(int buttonId, string buttonText)
        {
            ButtonId = buttonId;
            ButtonText = buttonText;
        }

        public int ButtonId { get; private set; }

        public string ButtonText { get; private set; }
    }
}
