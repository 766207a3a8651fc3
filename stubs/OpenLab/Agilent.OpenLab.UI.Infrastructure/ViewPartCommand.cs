// Stand-in for the control panel's ribbon command that acts on the view part shown.
namespace Agilent.OpenLab.UI.Infrastructure
{
    public abstract class ViewPartCommand<T> : CommandBase<T>
    {
    }
}
