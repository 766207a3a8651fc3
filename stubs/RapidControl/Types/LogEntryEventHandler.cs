// Stand-in for the RapidControl contract delegate Agilent.RapidControl.Types.LogEntryEventHandler (members as the project calls them).
namespace Agilent.RapidControl.Types
{
    public delegate void LogEntryEventHandler(string strLogMessage, string strENErrorMessage);
}
