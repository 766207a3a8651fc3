namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    /// <summary>
    /// This delegate type describes the signature of delegates used to receive 
    /// "UpdateExpectedTrace" notifications.
    /// </summary>
    /// <param name="nTraceNumber">The expected trace number</param>
    /// <param name="dTime">Time Matrix</param>
    /// <param name="dData">Data matrix</param>
    public delegate void RCUIUpdateExpectedTraceEventHandler(
        RCUserControlBase Sender,
        int nTraceNumber,
        double [] dTime,
        double [] dData);
}
