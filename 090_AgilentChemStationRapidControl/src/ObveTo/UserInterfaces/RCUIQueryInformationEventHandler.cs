namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    /// <summary>
    /// This delegate type describes the signature of delegates used to receive
    /// "QueryInformation" notifications.
    /// </summary>
    /// <param name="Sender">The respective driver's configuration.</param>
    /// <param name="nItem">
    /// One of the QUERY_... codes defined in QUERY_CODE (file GCIDefines.cs)
    /// </param>
    /// <param name="bReturnValue">Result</param>
    /// <remarks>This event is triggered from inside the UnitObj wrapper.  All
    /// units share one event handler.
    /// </remarks>
    public delegate void RCUIQueryInformationEventHandler(
        RCUserControlBase Sender,
        int nItem,
        ref bool bReturnValue);
}
