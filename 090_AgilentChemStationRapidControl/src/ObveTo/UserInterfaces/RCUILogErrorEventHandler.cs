using Agilent.RapidControl.Types;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    /// <summary>
    /// This delegate type describes the signature of delegates used to receive
    /// "LogError" notifications.
    /// </summary>
    /// <param name="Sender">
    /// The UI object of the respective driver's configuration.
    /// </param>
    /// <param name="nErrorCode">Return code as defined in the DDD</param>
    /// <param name="strErrorMessage">An error message (not localised)</param>
    /// <param name="strENErrorMessage">An error message in English (not localised)</param>
    public delegate void RCUILogErrorEventHandler(
        RCUserControlBase Sender,
        ELogErrorCodes nErrorCode,
        string strErrorMessage,
        string strENErrorMessage);
}
