// Stand-in for the icons of the task dialog of the Windows forms extension library.
namespace Agilent.Windows.Forms
{
    public enum TaskDialogIcon
    {
        None,
        Information,
        Warning,
        Error
    }
}
