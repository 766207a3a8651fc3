namespace Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base
{
    /// <summary>
    /// Raised when an item's state (enabled, checked, text) changes.
    /// </summary>
    public delegate void ObjectChangedEventHandler();
}
