// Stand-in for the task dialog of the Windows forms extension library.
namespace Agilent.Windows.Forms
{
    public class TaskDialog
    {
    }
}
