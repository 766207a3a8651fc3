namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{

    /// <summary>
    /// This delegate type describes the signature of delegates used to receive
    /// "RequestResponse" notifications.
    /// </summary>
    /// <param name="Sender">
    /// The UI object of the respective driver's configuration.
    /// </param>
    /// <param name="xmlRequestData">The request data input as XML encoded string.</param>
    /// <param name="xmlResponseData">The response data to be returned from the client process.</param>
    public delegate void RCUIRequestResponseEventHandler(
        RCUserControlBase Sender,
        string xmlRequestData,
        ref string xmlResponseData);
}
