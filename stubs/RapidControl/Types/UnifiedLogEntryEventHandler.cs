// Stand-in for the RapidControl contract delegate Agilent.RapidControl.Types.UnifiedLogEntryEventHandler (members as the project calls them).
namespace Agilent.RapidControl.Types
{
    public delegate void UnifiedLogEntryEventHandler(string strLogMessage, string strENErrorMessage);
}
