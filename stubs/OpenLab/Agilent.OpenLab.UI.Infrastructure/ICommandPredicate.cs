// Stand-in for the control panel's condition that decides whether a menu command shows for its parameter.
namespace Agilent.OpenLab.UI.Infrastructure
{
    public interface ICommandPredicate
    {
        bool CanShow(object parameter);
    }
}
