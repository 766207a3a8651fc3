namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    /// <summary>
    /// Delegate type describing the signature of delegates used to
    /// receive Dirty flag change notifications.
    /// </summary>
    /// <param name="Sender">
    /// The UI object of the respective driver's configuration.
    /// </param>
    /// <param name="bDirty">new data state</param>
    public delegate void RCUIDirtyStateChangedEvent(
        RCUserControlBase Sender,
        bool bDirty
        );
}
