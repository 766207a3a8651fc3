using System.Windows.Forms;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    /// <summary>
    /// Describes the actions a Rapid Control user interface has to support.
    /// </summary>
    public interface IRCUserControl
    {
        /// <summary>
        /// This function is used to request the respective UI control instance
        /// on its content pane
        /// </summary>
        Control Control { get; }

        /// <summary>
        /// This function is used, to indicate the Rapid Control UI to apply
        /// the edited settings to the data structures managed by Rapid Control.
        /// </summary>
        void ApplySettings(bool bImmediately);

        /// <summary>
        /// This function is called, to find out, if the UI can be closed.
        /// </summary>
        bool CanClose();

        /// <summary>
        /// This function is used to determine the consistency state between settings.
        /// </summary>
        bool IsConsistent();

        /// <summary>
        /// This function is used to determine, if the UI information are different.
        /// </summary>
        bool IsDirty();

        /// <summary>
        /// This function is used to load the needed additional interfaces (data, mrc, dialogs)
        /// </summary>
        void LoadHostedControl();

        /// <summary>
        /// This function is called, if the help button is activated.
        /// </summary>
        void ShowHelp();

        /// <summary>
        /// This function is used to unload the additional interfaces (data, mrc, dialogs)
        /// </summary>
        void UnloadHostedControl();
    }

    /// <summary>
    /// Imeplements actions Rapid Control user interface has to support.
    /// </summary>
    public interface IRCUserControlAction
    {
        /// <summary>
        /// This function is called, to perform the defined action.
        /// </summary>
        bool ExecuteAction(string ActionID, out string[] errors);
    }

    /// <summary>
    /// Defines close event of a Rapid Control user interface.
    /// </summary>
    public interface IRCUserControlCloseEvent
    {
        /// <summary>
        /// This event is used, to indicate the Rapid Control UI if a close of the
        /// UI was explicitly requested.
        /// </summary>
        event RCUserControlCloseEvent CloseRequested;
    }
}
