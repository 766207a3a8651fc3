namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    /// <summary>
    /// This delegate type describes the signature of delegates used to receive
    /// "DriverRequest" notifications.
    /// </summary>
    /// <param name="Sender">
    /// The UI object of the respective driver's configuration.
    /// </param>
    /// <param name="identifiers">The identifiers of the requests.</param>
    /// <param name="DriverRequestList">A list where each entry contains one result.</param>
    public delegate void RCUIDriverRequestEventHandler(
        RCUserControlBase Sender,
        string[] identifiers,
        ref Agilent.RapidControl.DataInterfaces.IRCDriverRequest[] DriverRequestList);
}
