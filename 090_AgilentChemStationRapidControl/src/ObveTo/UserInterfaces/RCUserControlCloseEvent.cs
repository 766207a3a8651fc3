namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    /// <summary>
    /// This delegate type describes the signature of delegates used to receive
    /// "CloseRequested" notifications.
    /// </summary>
    /// <param name="Sender">
    /// The UI object of the respective driver's configuration.
    /// </param>
    public delegate void RCUserControlCloseEvent(
        RCUserControlBase Sender);
}
