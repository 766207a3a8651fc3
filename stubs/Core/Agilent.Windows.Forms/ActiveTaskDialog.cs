// Stand-in for the shown task dialog given to the task dialog callback.
namespace Agilent.Windows.Forms
{
    public class ActiveTaskDialog
    {
    }
}
