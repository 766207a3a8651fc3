// Stand-in for the control panel's action shared by several commands, with the tool tip that tells why it can't run.
namespace Agilent.OpenLab.UI.Infrastructure
{
    public interface ICommandAction<T>
    {
        string PreferredToolTip { get; }

        void ExecuteAction(T parameter);

        bool CanExecuteAction(T parameter);
    }
}
