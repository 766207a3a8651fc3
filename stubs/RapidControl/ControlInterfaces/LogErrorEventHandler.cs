// Stand-in for the RapidControl contract delegate Agilent.RapidControl.ControlInterfaces.LogErrorEventHandler (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public delegate void LogErrorEventHandler(Agilent.RapidControl.Types.ELogErrorCodes nErrorCode, string strErrorMessage, string strENErrorMessage);
}
