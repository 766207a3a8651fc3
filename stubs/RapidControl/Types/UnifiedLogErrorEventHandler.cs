// Stand-in for the RapidControl contract delegate Agilent.RapidControl.Types.UnifiedLogErrorEventHandler (members as the project calls them).
namespace Agilent.RapidControl.Types
{
    public delegate void UnifiedLogErrorEventHandler(int nDeviceNum, Agilent.RapidControl.Types.ELogErrorCodes nErrorCode, string strErrorMessage, string strENErrorMessage);
}
