namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    /// <summary>
    /// This delegate type describes the signature of delegates used to receive
    /// "DirectControl" notifications.
    /// </summary>
    /// <param name="Sender">
    /// The UI object of the respective driver's configuration.
    /// </param>
    /// <param name="xmlData">xml encoded information</param>
    public delegate void RCUIDirectControlEventHandler(
        RCUserControlBase Sender,
        string xmlData);
}
