// Stand-in for the control panel's context menu command that acts on the item clicked.
namespace Agilent.OpenLab.UI.Infrastructure
{
    public abstract class PopupMenuCommand<T> : CommandBase<T>
    {
    }
}
